/*
 * Defines the protobuf-net contract for the email-check reply, which carries only a payload type
 * that defaults to CH_CHECK_EMAIL_RES. Undeclared fields from the wire are kept in the extension
 * object.
 */
using ProtoBuf;

using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCHCheckEmailRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CHECK_EMAIL_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_CHECK_EMAIL_RES;
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// True only after PayloadType has been assigned, even when it was assigned the default
        /// value. ResetPayloadType clears it back to null.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The checked cast throws OverflowException when the value does not fit in uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
