/*
 * Defines a protobuf-net message that reports an instance's status: a required instance id and
 * status, an optional reason, and a payload-type tag. Optional fields live in nullable backing
 * fields, where null means unset; the getters then return a default, and ShouldSerialize/Reset let
 * protobuf-net skip or clear them. The log method writes id, reason and status, and the interface
 * view exposes the payload type as a number.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    [DebuggerDisplay("InstanceId:{InstanceId};PayloadType:{PayloadType};Reason:{Reason};Status:{Status}")]
    public class ProtoALInstanceStatusEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_INSTANCE_HEARTBEAT_EVENT)]
        public ProtoSocialPayloadType PayloadType
        {
            // When unset, this reads as the heartbeat event type. Assigning that same value
            // explicitly still makes ShouldSerializePayloadType true, so the value is then
            // written.
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_INSTANCE_HEARTBEAT_EVENT;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"instanceId", IsRequired = true)]
        public long InstanceId { get; set; }

        /// <summary>
        /// Required members are always written. A new instance starts at CONSOLE_STARTED until the
        /// caller or the deserializer sets it.
        /// </summary>
        [ProtoMember(3, Name = @"status", IsRequired = true)]
        public ProtoALInternalInstanceStatus Status { get; set; } = ProtoALInternalInstanceStatus.CONSOLE_STARTED;

        [ProtoMember(4, Name = @"reason")]
        [DefaultValue(ProtoALStatusReason.AL_UNHANDLED_EXCEPTION)]
        public ProtoALStatusReason Reason
        {
            // An unset reason reads as AL_UNHANDLED_EXCEPTION, so only ShouldSerializeReason tells
            // an absent reason from a sent one.
            get => __pbn__Reason ?? ProtoALStatusReason.AL_UNHANDLED_EXCEPTION;
            set => __pbn__Reason = value;
        }

        public bool ShouldSerializeReason() => __pbn__Reason != null;
        public void ResetReason() => __pbn__Reason = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Reason goes out together with its set flag, so the builder receives both the
            // defaulted value and whether it was present.
            builder
                .Property(InstanceId, nameof(InstanceId))
                .Property(Reason, ShouldSerializeReason(), nameof(Reason))
                .Property(Status, nameof(Status));
        }

        /// <summary>
        /// The enum is cast to its numeric value, so code can route by type through IHasPayloadType
        /// alone.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        private IExtension __pbn__extensionData;

        private ProtoSocialPayloadType? __pbn__PayloadType;

        private ProtoALStatusReason? __pbn__Reason;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // protobuf-net keeps unknown fields in this object and creates it lazily when
            // createIfMissing is true.
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
    }
}
