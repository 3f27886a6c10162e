/*
 * This message reports CID_CTID_KYC_UPDATE_USER_REQ as its payload type unless another value has
 * been set. An assigned value is stored in a nullable field so that serialization can tell it
 * apart from the default. IHasPayloadType hands that value to framing code as a number.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// Asks to update a user's identity check. Its only field is its payload type, which
    /// CIDMessagesMapModule maps to it.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDCtidKycUpdateUserReq : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
        [DefaultValue(ProtoCHPayloadType.CID_CTID_KYC_UPDATE_USER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // A null backing field means the value was never set or received, and in that case the
            // default is returned.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_KYC_UPDATE_USER_REQ;
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// protobuf-net checks this before writing field 1, so a fresh instance writes no bytes for
        /// that field.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// This explicit interface member turns the enum into a number, and Frame reads it to build
        /// the envelope.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
