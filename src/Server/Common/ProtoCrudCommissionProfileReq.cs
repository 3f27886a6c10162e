/*
 * Request that asks for a CRUD operation on one commission profile, sent with its payload type
 * code. Tag 1 is the optional payload type, tag 2 the operation and tag 3 the profile. Tags, not
 * declaration order, fix the wire layout. The log output lists the profile before the operation.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using System.Diagnostics;
    using global::ProtoBuf;

    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoCrudCommissionProfileReq")]
    [DebuggerDisplay("CommissionProfile:{CommissionProfile};Operation:{Operation};PayloadType:{PayloadType}")]
    public partial class ProtoCrudCommissionProfileReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType {

        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null until assigned; the getter then falls back to PROTO_CRUD_COMMISSION_PROFILE_REQ and
        /// tag 1 stays out of the output.
        /// </summary>
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CRUD_COMMISSION_PROFILE_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_COMMISSION_PROFILE_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"commissionProfile")]
        public ProtoCommissionProfile CommissionProfile { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(CommissionProfile, nameof(CommissionProfile))
                .Property(Operation, nameof(Operation));
        }
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Starts as PROTO_CREATE, so a request built without setting this asks for a create;
        /// because it is required, the value is written even at that default.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"operation")]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;
    }
}
