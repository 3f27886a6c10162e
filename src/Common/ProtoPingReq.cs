/*
 * Defines the ping request contract: a payload type that reads as PING_REQ when unset, and a
 * required unsigned timestamp.
 */
using ProtoBuf;
using System.Diagnostics;
using System.ComponentModel;


namespace Core.Protobuf.Common
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};Timestamp:{Timestamp}")]
    public class ProtoPingReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        private ProtoPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoPayloadType.PING_REQ)]
        public ProtoPayloadType PayloadType {
            // Falls back to PING_REQ so a decoded message lacking field 1 still reports its type;
            // ShouldSerializePayloadType keeps the field out of the output until it is assigned.
            get => __pbn__PayloadType ?? ProtoPayloadType.PING_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"timestamp", IsRequired = true)]
        public ulong Timestamp { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Only the timestamp is logged; the payload type is left out.
            builder.TimestampProperty(Timestamp, "Timestamp");
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
