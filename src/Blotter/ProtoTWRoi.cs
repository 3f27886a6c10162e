/*
 * Holds one point of a series as two required 64-bit integers, a timestamp and a value, and logs
 * both.
 */
using Core.Protobuf;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Blotter
{
    [ProtoContract]
    public class ProtoTWRoi : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Both fields are required, so zeros are still written rather than omitted.
        /// </summary>
        [ProtoMember(1, Name = "timestamp", IsRequired = true)]
        public long Timestamp { get; set; }
        [ProtoMember(2, Name = "value", IsRequired = true)]
        public long Value { get; set; }

        public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(Timestamp, nameof(Timestamp))
            .Property(Value, nameof(Value));
    }
}
