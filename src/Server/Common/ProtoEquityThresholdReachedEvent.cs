/*
 * Protobuf-net event message reporting a trader's equity, together with optional balance,
 * threshold, timestamp and margin level values. Required TraderId and Equity are always written.
 * Every other field has a nullable backing store, so protobuf-net writes it only when it was
 * explicitly set, while its getter returns a default when unset. Wire tags do not follow
 * declaration order (ThresholdId is 5, Equity 3, AbsoluteThreshold 4), so the tags, not the member
 * order, fix the layout. Log reuses the same presence checks to describe the event.
 */
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoEquityThresholdReachedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject, IProtoMoneyDigits
    {
        [ProtoMember(1, Name = @"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_EQUITY_THRESHOLD_REACHED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_EQUITY_THRESHOLD_REACHED_EVENT;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, IsRequired = true, Name = @"traderId")]
        public long TraderId { get; set; }

        /// <summary>
        /// When unset, the getter returns "default" and the field is not written. For example, a
        /// new event returns "default" with ShouldSerializeThresholdId false, but assigning
        /// "default" explicitly makes it true and writes the string.
        /// </summary>
        [ProtoMember(5, Name = @"thresholdId")]
        [System.ComponentModel.DefaultValue("default")]
        public string ThresholdId
        {
            get => __pbn__ThresholdId ?? "default";
            set => __pbn__ThresholdId = value;
        }

        public bool ShouldSerializeThresholdId() => __pbn__ThresholdId != null;
        public void ResetThresholdId() => __pbn__ThresholdId = null;
        private string __pbn__ThresholdId;

        /// <summary>
        /// Required, so it is written even when zero, unlike the optional long fields below.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"equity")]
        public long Equity { get; set; }

        [ProtoMember(6, Name = @"balance")]
        public long Balance
        {
            get => __pbn__Balance ?? default;
            set => __pbn__Balance = value;
        }

        /// <summary>
        /// Tells unset apart from zero. An unset Balance reads 0 with this false, while setting
        /// Balance = 0 makes it true and writes a zero on the wire.
        /// </summary>
        public bool ShouldSerializeBalance() => __pbn__Balance != null;
        public void ResetBalance() => __pbn__Balance = null;
        private long? __pbn__Balance;

        /// <summary>
        /// Tag 4 falls between Equity (3) and ThresholdId (5) on the wire, although it is declared
        /// after both.
        /// </summary>
        [ProtoMember(4, Name = @"absoluteThreshold")]
        public long AbsoluteThreshold
        {
            get => __pbn__AbsoluteThreshold ?? default;
            set => __pbn__AbsoluteThreshold = value;
        }

        public bool ShouldSerializeAbsoluteThreshold() => __pbn__AbsoluteThreshold != null;
        public void ResetAbsoluteThreshold() => __pbn__AbsoluteThreshold = null;
        private long? __pbn__AbsoluteThreshold;

        /// <summary>
        /// Held as a raw long. This code applies no unit or conversion to it.
        /// </summary>
        [ProtoMember(8, Name = @"reachedUtcTimestamp")]
        public long ReachedUtcTimestamp
        {
            get => __pbn__ReachedUtcTimestamp ?? default;
            set => __pbn__ReachedUtcTimestamp = value;
        }

        public bool ShouldSerializeReachedUtcTimestamp() => __pbn__ReachedUtcTimestamp != null;
        public void ResetReachedUtcTimestamp() => __pbn__ReachedUtcTimestamp = null;
        private long? __pbn__ReachedUtcTimestamp;

        /// <summary>
        /// Double fields follow the same pattern. Unset reads 0.0 and is skipped, so a real 0.0
        /// margin level must be assigned to be sent.
        /// </summary>
        [ProtoMember(9, Name = @"marginLevel")]
        public double MarginLevel
        {
            get => __pbn__MarginLevel ?? default;
            set => __pbn__MarginLevel = value;
        }

        public bool ShouldSerializeMarginLevel() => __pbn__MarginLevel != null;
        public void ResetMarginLevel() => __pbn__MarginLevel = null;
        private double? __pbn__MarginLevel;

        [ProtoMember(10, Name = @"marginLevelThreshold")]
        public double MarginLevelThreshold
        {
            get => __pbn__MarginLevelThreshold ?? default;
            set => __pbn__MarginLevelThreshold = value;
        }

        public bool ShouldSerializeMarginLevelThreshold() => __pbn__MarginLevelThreshold != null;
        public void ResetMarginLevelThreshold() => __pbn__MarginLevelThreshold = null;
        private double? __pbn__MarginLevelThreshold;

        /// <summary>
        /// Unsigned, so unlike the other numeric fields it cannot hold a negative value. Unset
        /// reads 0 and is not written.
        /// </summary>
        [ProtoMember(11, Name = @"moneyDigits")]
        public uint MoneyDigits
        {
            get => __pbn__MoneyDigits ?? default;
            set => __pbn__MoneyDigits = value;
        }

        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
        private uint? __pbn__MoneyDigits;

        private IExtension __pbn__extensionData;
        /// <summary>
        /// Holds unknown tags so they survive a read and a later write. It is created only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Public, unlike the explicit Log implementations in the sibling messages, so it can be
        /// called directly on the event. Required fields go without a presence flag. Each optional
        /// field passes its ShouldSerialize result next to the value, so the builder receives
        /// whether the field was set.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(TraderId, nameof(TraderId))
                .Property(ThresholdId, ShouldSerializeThresholdId(), nameof(ThresholdId))
                .Property(Equity, nameof(Equity))
                .Property(Balance, ShouldSerializeBalance(), nameof(Balance))
                .Property(AbsoluteThreshold, ShouldSerializeAbsoluteThreshold(), nameof(AbsoluteThreshold))
                .Property(ReachedUtcTimestamp, ShouldSerializeReachedUtcTimestamp(), nameof(ReachedUtcTimestamp))
                .Property(MarginLevel, ShouldSerializeMarginLevel(), nameof(MarginLevel))
                .Property(MarginLevelThreshold, ShouldSerializeMarginLevelThreshold(), nameof(MarginLevelThreshold))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits));
        }
    }
}
