/*
 * Defines the empty reply to the single-message delete request, carrying only a payload type that
 * defaults to the reply's own enum value. It serializes through protobuf-net with unknown fields
 * preserved and has no logging.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDManagerDeleteMessageRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_DELETE_MESSAGE_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_DELETE_MESSAGE_RES;
            set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
        }

        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = new ProtoCHPayloadType?();
        }

        /// <summary>
        /// The cast exposes the enum's numeric value; when the field was never assigned this is the
        /// value of CID_MANAGER_DELETE_MESSAGE_RES.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
