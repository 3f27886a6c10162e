/*
 * Request message for payload type PROTO_CALCULATE_SWAP_REQ, serialized with protobuf-net. It
 * carries an optional trigger timestamp and an optional adjust-time flag. Each optional field has
 * a nullable backing field: the getter falls back to a default, while ShouldSerialize and Reset
 * report and clear whether the field was actually set. Log passes both fields, with their presence
 * flags, to the shared log builder. The explicit IHasPayloadType member exposes the payload type
 * as a plain number.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("AdjustTime:{AdjustTime};PayloadType:{PayloadType};TriggerTimestamp:{TriggerTimestamp}")]
    public class ProtoCalculateSwapReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_CALCULATE_SWAP_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            // An unset field reads as this message's own payload type, so IHasPayloadType still
            // reports it even when ShouldSerializePayloadType is false and the field is not
            // written.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CALCULATE_SWAP_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = @"triggerTimestamp")]
        public long TriggerTimestamp
        {
            get => __pbn__TriggerTimestamp ?? default;
            set => __pbn__TriggerTimestamp = value;
        }
        public bool ShouldSerializeTriggerTimestamp() => __pbn__TriggerTimestamp != null;
        public void ResetTriggerTimestamp() => __pbn__TriggerTimestamp = null;
        private long? __pbn__TriggerTimestamp;

        [ProtoMember(3, Name = @"adjustTime")]
        public bool AdjustTime
        {
            get => __pbn__AdjustTime ?? default;
            set => __pbn__AdjustTime = value;
        }
        public bool ShouldSerializeAdjustTime() => __pbn__AdjustTime != null;
        public void ResetAdjustTime() => __pbn__AdjustTime = null;
        private bool? __pbn__AdjustTime;


        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(AdjustTime, ShouldSerializeAdjustTime(), "AdjustTime")
                .TimestampProperty(TriggerTimestamp, ShouldSerializeTriggerTimestamp(), "TriggerTimestamp");
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
