/*
 * Defines the protobuf-net contract for the account-creation reply, which carries only a payload
 * type that defaults to CH_CREATE_CTID_GOOGLE_RES. Undeclared wire fields are kept in the
 * extension object.
 */
using ProtoBuf;

using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCHCreateCtidGoogleRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CREATE_CTID_GOOGLE_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // An unset value reads as the default and is not written; ResetPayloadType brings back
            // that state.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_CREATE_CTID_GOOGLE_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The checked cast throws OverflowException rather than wrapping when the value does not
        /// fit in uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
