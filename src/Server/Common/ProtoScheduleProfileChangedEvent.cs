/*
 * Defines the protobuf-net contract for an event announcing a change to a schedule profile,
 * holding the profile and the CRUD operation applied to it. Its fields and tags match those of the
 * schedule-profile CRUD request, and its payload type defaults to
 * PROTO_SCHEDULE_PROFILE_CHANGED_EVENT. Tag 1 is written only when PayloadType was assigned, and
 * tags 2 and 3 are always written.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};ScheduleProfile:{ScheduleProfile}")]
    public class ProtoScheduleProfileChangedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [DefaultValue(ProtoCSPayloadType.PROTO_SCHEDULE_PROFILE_CHANGED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            // Falls back to the event's own payload type, so the uint view given through
            // IHasPayloadType is correct even when tag 1 is absent.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SCHEDULE_PROFILE_CHANGED_EVENT;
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
