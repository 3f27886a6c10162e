/*
 * Request message that declares just its payload type code in tag 1, with no other fields and no
 * logging hook, so the type code is all it carries.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using global::ProtoBuf;

    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoCommissionProfileListReq")]
    public partial class ProtoCommissionProfileListReq : global::ProtoBuf.IExtensible, IHasPayloadType {

        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Left null until assigned; the getter then answers PROTO_COMMISSION_PROFILE_LIST_REQ, and
        /// because ShouldSerializePayloadType checks this field, a fresh request writes no bytes
        /// for tag 1.
        /// </summary>
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_COMMISSION_PROFILE_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_COMMISSION_PROFILE_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    }
}
