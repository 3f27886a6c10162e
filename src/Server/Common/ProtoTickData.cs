/*
 * Stores one tick as a required timestamp and a required long value, and uses the timestamp as
 * both its id and its creation stamp.
 */
using Core.Protobuf.Common;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Core.Protobuf.Server.Common
{

    [global::ProtoBuf.ProtoContract()]
    public class ProtoTickData : global::ProtoBuf.IExtensible, IId, IStampable<global::System.DateTime>, ILoggableProtoObject, ITickDataInServerFormat
    {

        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"timestamp")]
        public long Timestamp { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"tick")]
        public long Tick { get; set; }

        /// <summary>
        /// The id is the timestamp itself, so two ticks with the same timestamp share an id.
        /// </summary>
        public long GetId() => Timestamp;

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(Tick, nameof(Tick))
                .TimestampProperty(Timestamp, nameof(Timestamp));
        }

        /// <summary>
        /// Converts the same Timestamp that GetId returns, using the helper's milliseconds
        /// conversion.
        /// </summary>
        public global::System.DateTime GetCreationStamp() => UnixTimeFormatHelper.GetDateTimeFromMilliseconds(Timestamp);

    }
}
