/*
 * Carries the CID_SEND_MESSAGE_TO_BROKER_RES reply as a protobuf-net contract that returns a
 * required MessageId after the payload type. Unknown fields are kept in the extension slot, and
 * Log writes MessageId to the shared builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    public class ProtoCIDSendMessageToBrokerRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_SEND_MESSAGE_TO_BROKER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_SEND_MESSAGE_TO_BROKER_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(2, Name = "messageId", IsRequired = true)]
        public long MessageId { get; set; }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            // MessageId is required, so no set-flag is passed.
            protoLogger.Property(MessageId, "MessageId");
        }
    }
}
