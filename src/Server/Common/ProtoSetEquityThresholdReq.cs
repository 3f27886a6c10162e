/*
 * Protobuf-net request naming a trader, a threshold id and an optional margin level threshold.
 * TraderId is required and always written. ThresholdId and MarginLevelThreshold keep nullable
 * backing fields, so only explicitly set values are written, and their getters return "default"
 * and 0.0 when unset. The class logs its three fields and reports its payload type as a number.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("MarginLevelThreshold:{MarginLevelThreshold};PayloadType:{PayloadType};ThresholdId:{ThresholdId};TraderId:{TraderId}")]
    public class ProtoSetEquityThresholdReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SET_EQUITY_THRESHOLD_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SET_EQUITY_THRESHOLD_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, IsRequired = true, Name = @"traderId")]
        public long TraderId { get; set; }

        /// <summary>
        /// Tag 4. Unset reads "default" and is not sent, and Reset clears an assigned id back to
        /// that state.
        /// </summary>
        [ProtoMember(4, Name = @"thresholdId")]
        [System.ComponentModel.DefaultValue("default")]
        public string ThresholdId
        {
            get => __pbn__ThresholdId ?? "default";
            set => __pbn__ThresholdId = value;
        }

        public bool ShouldSerializeThresholdId() => __pbn__ThresholdId != null;
        public void ResetThresholdId() => __pbn__ThresholdId = null;
        private string __pbn__ThresholdId;

        [ProtoMember(6, Name = @"marginLevelThreshold")]
        public double MarginLevelThreshold
        {
            get => __pbn__MarginLevelThreshold ?? default;
            set => __pbn__MarginLevelThreshold = value;
        }

        /// <summary>
        /// Separates an unset threshold from an explicit 0.0. Both read 0.0, but only the explicit
        /// one is written.
        /// </summary>
        public bool ShouldSerializeMarginLevelThreshold() => __pbn__MarginLevelThreshold != null;
        public void ResetMarginLevelThreshold() => __pbn__MarginLevelThreshold = null;
        private double? __pbn__MarginLevelThreshold;

        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Logs the fields in alphabetical order, the same order as the DebuggerDisplay text. The
        /// two optional fields carry their presence flags, and the required TraderId does not.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(MarginLevelThreshold, ShouldSerializeMarginLevelThreshold(), nameof(MarginLevelThreshold))
                .Property(ThresholdId, ShouldSerializeThresholdId(), nameof(ThresholdId))
                .Property(TraderId, nameof(TraderId))
                ;
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
