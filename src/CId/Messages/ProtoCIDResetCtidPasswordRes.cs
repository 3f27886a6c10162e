/*
 * Defines the empty reply to the password reset request; it carries only a payload type,
 * defaulting to CID_RESET_CTID_PASSWORD_RES, and is not loggable. Unknown fields decoded from the
 * wire are kept in the extension object.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDResetCtidPasswordRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_RESET_CTID_PASSWORD_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CID_RESET_CTID_PASSWORD_RES;
            set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
        }

        /// <summary>
        /// True only once PayloadType has been assigned, so a freshly created reply leaves field 1
        /// off the wire and a reader recovers the default.
        /// </summary>
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = new ProtoCHPayloadType?();
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
