/*
 * Response to a volume profile CRUD request, giving the operation performed and the affected
 * profile's id as a long. Tag 1 is the optional payload type, tag 2 the operation and tag 3 the
 * id. The id and the operation are both required on the wire.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using System.Diagnostics;
    using global::ProtoBuf;

    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoCrudVolumeProfileRes")]
    [DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};VolumeProfileId:{VolumeProfileId}")]
    public partial class ProtoCrudVolumeProfileRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType {

        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Kept null until set, so a new response reads PROTO_CRUD_VOLUME_PROFILE_RES yet
        /// serializes without tag 1.
        /// </summary>
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CRUD_VOLUME_PROFILE_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_VOLUME_PROFILE_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Zero on a new instance and still written, because it is required.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"volumeProfileId")]
        public long VolumeProfileId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(Operation, nameof(Operation))
                .Property(VolumeProfileId, nameof(VolumeProfileId));
        }

        /// <summary>
        /// Callers holding only the interface get the payload type as its numeric code, which is
        /// the fallback constant's value when the field is unset.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"operation")]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;
    }
}
