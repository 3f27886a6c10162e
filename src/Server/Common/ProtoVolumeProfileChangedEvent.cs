/*
 * Event carrying one volume profile and the CRUD operation applied to it, identified by its
 * payload type code. Tag 1 is the optional payload type, tag 2 the required operation and tag 3
 * the required volume profile. Logging writes the operation and then the profile.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using System.Diagnostics;
    using global::ProtoBuf;

    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoVolumeProfileChangedEvent")]
    [DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};VolumeProfile:{VolumeProfile}")]
    public partial class ProtoVolumeProfileChangedEvent : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType {

        /// <summary>
        /// Unmapped wire fields land here so protobuf-net can write them back on the next
        /// serialization instead of losing them.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null means the getter reports PROTO_VOLUME_PROFILE_CHANGED_EVENT and tag 1 is not
        /// written.
        /// </summary>
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_VOLUME_PROFILE_CHANGED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_VOLUME_PROFILE_CHANGED_EVENT;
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
        /// Begins as PROTO_CREATE, so an event built without assigning it reports a create, and
        /// being required it is written even at that value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"operation")]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;
    }
}
