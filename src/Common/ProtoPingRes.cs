/*
 * Defines the ping response contract, mirroring the request: an optional payload type that reads
 * as PING_RES when unset, and a required timestamp.
 */
using ProtoBuf;
using System.Diagnostics;
using System.ComponentModel;


namespace Core.Protobuf.Common
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};Timestamp:{Timestamp}")]
    public class ProtoPingRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoPayloadType.PING_RES)]
        public ProtoPayloadType PayloadType {
            // The PING_RES default lets a decoded response with no field 1 still identify itself;
            // assigning any value, even PING_RES, makes the field serialize.
            get => __pbn__PayloadType ?? ProtoPayloadType.PING_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"timestamp", IsRequired = true)]
        public ulong Timestamp { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.TimestampProperty(Timestamp, "Timestamp");
        }

        /// <summary>
        /// Exposes the enum value as a uint through the IHasPayloadType interface.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
