/*
 * Carries the CID_NEW_MESSAGE_EVENT event as a protobuf-net contract that wraps a required
 * ProtoCIDMessage in field 2 after the payload type. Unknown fields are kept in the extension
 * slot, and Log hands the nested message to the builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    public class ProtoCIDNewMessageEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_NEW_MESSAGE_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_NEW_MESSAGE_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(2, Name = "message", IsRequired = true)]
        public ProtoCIDMessage Message { get; set; } = default!;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            // The nested message is passed without a set-flag because the field is required.
            protoLogger.Property(Message, "Message");
        }
    }
}
