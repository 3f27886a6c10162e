/*
 * Carries one commission profile and the CRUD operation applied to it as a protobuf-net message,
 * identified on the wire by its payload type code. Tag 1 holds the optional payload type, tag 2
 * the operation and tag 3 the profile. The wire layout comes from these tag numbers, not from the
 * order of declarations in the class. The logging hook writes the profile before the operation.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using System.Diagnostics;
    using global::ProtoBuf;

    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoCommissionProfileChangedEvent")]
    [DebuggerDisplay("CommissionProfile:{CommissionProfile};Operation:{Operation};PayloadType:{PayloadType}")]
    public partial class ProtoCommissionProfileChangedEvent : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType {

        /// <summary>
        /// Holds wire fields that no member here maps, so protobuf-net can write them back on the
        /// next serialization instead of dropping them.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null means never set: the getter then reports PROTO_COMMISSION_PROFILE_CHANGED_EVENT and
        /// ShouldSerializePayloadType returns false, so tag 1 is left out of the output;
        /// ResetPayloadType returns to that state.
        /// </summary>
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_COMMISSION_PROFILE_CHANGED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_COMMISSION_PROFILE_CHANGED_EVENT;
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
        /// Required, so protobuf-net writes it even when it equals PROTO_CREATE, which is also the
        /// value a new instance starts with.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"operation")]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

    }
}
