/*
 * Defines the protobuf-net contract for the password-change reply, which holds only its payload
 * type. Any other fields received on the wire are kept in the extension data.
 */
using ProtoBuf;

using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCHChangeCtidPasswordRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CHANGE_CTID_PASSWORD_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // An unset (null) backing field reads as CH_CHANGE_CTID_PASSWORD_RES and is not
            // serialized; ResetPayloadType brings back that state.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_CHANGE_CTID_PASSWORD_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The checked cast throws instead of wrapping when the value does not fit in uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
