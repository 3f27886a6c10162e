/*
 * Defines the empty reply to the chat-history delete request: its only content is the payload
 * type, which reads as the reply's own enum value unless another is assigned. It is not loggable,
 * and unknown wire fields are kept in the extension object.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDManagerDeleteChatHistoryRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_DELETE_CHAT_HISTORY_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_DELETE_CHAT_HISTORY_RES;
            set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
        }

        /// <summary>
        /// Only an explicitly assigned payload type, even one equal to the default, is written;
        /// ResetPayloadType makes the field unwritten again.
        /// </summary>
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = new ProtoCHPayloadType?();
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
