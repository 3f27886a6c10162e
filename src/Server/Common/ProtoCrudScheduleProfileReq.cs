/*
 * Defines the protobuf-net contract for a request that carries a schedule profile and the CRUD
 * operation to perform on it. It follows the same shape as the legal-entity request: an optional
 * self-describing payload type at tag 1 and required operation and profile at tags 2 and 3.
 * Unknown tags are kept in the extension slot, and the explicit interface members give logging and
 * dispatch code access to the data.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};ScheduleProfile:{ScheduleProfile}")]
    public class ProtoCrudScheduleProfileReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_SCHEDULE_PROFILE_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            // When nothing was assigned, the getter falls back to PROTO_CRUD_SCHEDULE_PROFILE_REQ,
            // and ResetPayloadType returns the field to that state.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_SCHEDULE_PROFILE_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = @"operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        [ProtoMember(3, Name = @"scheduleProfile", IsRequired = true)]
        public ProtoScheduleProfile ScheduleProfile { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(Operation, nameof(Operation))
                .Property(ScheduleProfile, nameof(ScheduleProfile));
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
