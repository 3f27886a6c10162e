/*
 * Defines the protobuf-net contract for the reply to a schedule-profile CRUD request, holding the
 * echoed operation and the affected profile's id. Tag 1 is written only when PayloadType was
 * explicitly set, while operation and id are required and always written. Reading the payload type
 * through IHasPayloadType gives its uint value, and logging records the operation and id.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};ScheduleProfileId:{ScheduleProfileId}")]
    public class ProtoCrudScheduleProfileRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_SCHEDULE_PROFILE_RES)]
        public ProtoCSPayloadType PayloadType
        {
            // Returns PROTO_CRUD_SCHEDULE_PROFILE_RES until something is assigned; an explicit
            // assignment makes ShouldSerializePayloadType return true.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_SCHEDULE_PROFILE_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = @"operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        [ProtoMember(3, Name = @"scheduleProfileId", IsRequired = true)]
        public long ScheduleProfileId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(Operation, nameof(Operation))
                .Property(ScheduleProfileId, nameof(ScheduleProfileId));
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
