/*
 * Response to a CRUD request on a commission profile, reporting the operation and the profile's id
 * as a long instead of the whole profile. Tag 1 is the optional payload type, tag 2 the operation
 * and tag 3 the id. The logging hook and the debugger view both show the id and the operation.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using System.Diagnostics;
    using global::ProtoBuf;

    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoCrudCommissionProfileRes")]
    [DebuggerDisplay("CommissionProfileId:{CommissionProfileId};Operation:{Operation};PayloadType:{PayloadType}")]
    public partial class ProtoCrudCommissionProfileRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType {

        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null means unset, in which case the getter answers PROTO_CRUD_COMMISSION_PROFILE_RES,
        /// ShouldSerializePayloadType is false and nothing is written for tag 1.
        /// </summary>
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CRUD_COMMISSION_PROFILE_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_COMMISSION_PROFILE_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required, so it is written even when zero, the value a new instance holds.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"commissionProfileId")]
        public long CommissionProfileId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(CommissionProfileId, nameof(CommissionProfileId))
                .Property(Operation, nameof(Operation));
        }
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Defaults to PROTO_CREATE and is always written as a required field.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"operation")]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

    }
}
