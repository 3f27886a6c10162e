/*
 * Defines the protobuf-net contract for the reply that lists schedule profiles as a repeated field
 * at tag 2, next to the usual optional payload type at tag 1. The list is created with the object
 * and filled in place while reading, and logging passes the whole list to the builder's list call.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};ScheduleProfile:{ScheduleProfile}")]
    public class ProtoScheduleProfileListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [DefaultValue(ProtoCSPayloadType.PROTO_SCHEDULE_PROFILE_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            // Unassigned, this returns PROTO_SCHEDULE_PROFILE_LIST_RES, and tag 1 is then left off
            // the wire.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SCHEDULE_PROFILE_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = @"scheduleProfile", IsRequired = false)]
        public List<ProtoScheduleProfile> ScheduleProfile { get; } = new List<ProtoScheduleProfile>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .ListProperty(ScheduleProfile, nameof(ScheduleProfile), ListPropertyOptions.None);
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
