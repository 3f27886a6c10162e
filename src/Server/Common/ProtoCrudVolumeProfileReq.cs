/*
 * Request for a CRUD operation on one volume profile, tagged with its payload type code. Tag 1 is
 * the optional payload type, tag 2 the operation and tag 3 the volume profile. The logging hook
 * writes the operation first and the profile second.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using System.Diagnostics;
    using global::ProtoBuf;

    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoCrudVolumeProfileReq")]
    [DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};VolumeProfile:{VolumeProfile}")]
    public partial class ProtoCrudVolumeProfileReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType {

        /// <summary>
        /// Keeps wire fields that have no matching member here; protobuf-net creates it only when
        /// asked with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// When null, PayloadType reports PROTO_CRUD_VOLUME_PROFILE_REQ and tag 1 is skipped on
        /// write.
        /// </summary>
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CRUD_VOLUME_PROFILE_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_VOLUME_PROFILE_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"volumeProfile")]
        public ProtoVolumeProfile VolumeProfile { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(Operation, nameof(Operation))
                .Property(VolumeProfile, nameof(VolumeProfile));
        }

        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Initialized to PROTO_CREATE, so an unassigned request asks for a create, and the
        /// required flag puts it on the wire even at that value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"operation")]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;
    }
}
