/*
 * Carries the CID_MANAGER_SEND_MESSAGE_TO_USER_RES reply as a protobuf-net contract that returns a
 * required MessageId after the payload type. Unknown fields are kept in the extension slot, and
 * Log writes MessageId to the shared builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    public class ProtoCIDManagerSendMessageToUserRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_SEND_MESSAGE_TO_USER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_SEND_MESSAGE_TO_USER_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Being required, MessageId is written even when it is 0. Because it has no nullable
        /// backing field, an unassigned value cannot be told apart from 0.
        /// </summary>
        [ProtoMember(2, Name = "messageId", IsRequired = true)]
        public long MessageId { get; set; }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        /// <summary>
        /// MessageId is required, so no set-flag is passed.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(MessageId, "MessageId");
        }
    }
}
