/*
 * Defines two protobuf-net message contracts: a closing deal and the offset-deal entries it
 * carries in OffsetDeals. Required fields are plain properties that are always written. Each
 * optional scalar is kept in a nullable backing field, reads back as a zero or empty default when
 * unset, and has ShouldSerialize/Reset methods that protobuf-net uses to decide whether to write
 * it. Both classes keep unknown wire fields in an extension slot so they survive a read-then-write
 * round trip. Each class feeds its fields to an IProtoLogBuilder with presence flags for optional
 * values, and the deal exposes its creation time as a DateTime.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Core.Protobuf.Server.Common
{

    /// <summary>
    /// The field numbers 1 to 27 below are the wire identity of each member. Renaming a C# property
    /// leaves the binary format unchanged, but changing or reusing a number breaks data that was
    /// already written.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay(
        "AdditionalChannel:{AdditionalChannel};BaseToUsdConversionRate:{BaseToUsdConversionRate};" +
        "Channel:{Channel};ClosePositionDetail:{ClosePositionDetail};Comment:{Comment};" +
        "Commission:{Commission};CreateTimestamp:{CreateTimestamp};" +
        "DealId:{DealId};DealStatus:{DealStatus};DealType:{DealType};" +
        "ExecutionPrice:{ExecutionPrice};ExecutionTimestamp:{ExecutionTimestamp};FilledVolume:{FilledVolume};" +
        "IntroducingBrokerCommission:{IntroducingBrokerCommission};Label:{Label};LotSize:{LotSize};" +
        "MarginRate:{MarginRate};MirroringCommission:{MirroringCommission};MoneyDigits:{MoneyDigits};" +
        "OffsetDeals:{OffsetDeals};OrderId:{OrderId};PositionId:{PositionId};" +
        "PriceSnapshotId:{PriceSnapshotId};" +
        "Stake:{Stake};SymbolId:{SymbolId};TradeSide:{TradeSide};Volume:{Volume}")]
    public class ProtoLightClosingDeal : global::ProtoBuf.IExtensible, ILoggableProtoObject,
        IStampable<global::System.DateTime>, IProtoMoneyDigits
    {

        /// <summary>
        /// Holds wire fields whose numbers this contract does not map, so they are written back out
        /// instead of being dropped. It stays null until protobuf-net asks for it with
        /// createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;

        /// <summary>
        /// protobuf-net reaches the extension slot through this method. With createIfMissing false
        /// it gets the current slot, which may be null; with true it allocates the slot through the
        /// ref.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// An IsRequired member is written on every serialization, even when its value is 0. It has
        /// no presence tracking, so a 0 read back cannot be told apart from a value that was never
        /// set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"dealId")]
        public long DealId { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"orderId")]
        public long OrderId { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"positionId")]
        public long PositionId { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"volume")]
        public long Volume { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"filledVolume")]
        public long FilledVolume { get; set; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"symbolId")]
        public long SymbolId { get; set; }

        /// <summary>
        /// Both timestamps are raw longs. GetCreationStamp converts only CreateTimestamp, while Log
        /// passes both through TimestampProperty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"createTimestamp")]
        public long CreateTimestamp { get; set; }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"executionTimestamp")]
        public long ExecutionTimestamp { get; set; }

        /// <summary>
        /// A null here means the field was never set or was reset. That is a different state from
        /// an explicit 0.
        /// </summary>
        private double? __pbn__ExecutionPrice;

        [global::ProtoBuf.ProtoMember(9, Name = @"executionPrice")]
        public double ExecutionPrice
        {
            // An unset price reads as 0, so code that must tell a real zero price from no price
            // has to call ShouldSerializeExecutionPrice.
            get => __pbn__ExecutionPrice ?? 0D;
            set => __pbn__ExecutionPrice = value;
        }

        /// <summary>
        /// protobuf-net calls ShouldSerialize methods by naming convention and writes the field
        /// only when this returns true. That is the case after any assignment, including an
        /// assignment of 0. After a read, it is true only if the message carried field 9.
        /// </summary>
        public bool ShouldSerializeExecutionPrice() => __pbn__ExecutionPrice != null;

        /// <summary>
        /// Puts the field back to unset so the next write omits it. Assigning 0 does not do that,
        /// because 0 is still a stored value.
        /// </summary>
        public void ResetExecutionPrice() => __pbn__ExecutionPrice = null;

        /// <summary>
        /// New instances start as BUY, FILLED and MARKET_DEAL. These three members are required, so
        /// a deal built without setting them is written with those values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"tradeSide")]
        public ProtoTradeSide TradeSide { get; set; } = ProtoTradeSide.BUY;

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"dealStatus")]
        public ProtoDealStatus DealStatus { get; set; } = ProtoDealStatus.FILLED;

        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"dealType")]
        public ProtoDealType DealType { get; set; } = ProtoDealType.MARKET_DEAL;

        /// <summary>
        /// Commission and the optional scalars that follow use the same pattern as ExecutionPrice:
        /// a nullable store, a getter that returns a default, and ShouldSerialize/Reset methods.
        /// </summary>
        private long? __pbn__Commission;

        [global::ProtoBuf.ProtoMember(13, Name = @"commission")]
        public long Commission
        {
            get => __pbn__Commission ?? 0L;
            set => __pbn__Commission = value;
        }

        public bool ShouldSerializeCommission() => __pbn__Commission != null;

        public void ResetCommission() => __pbn__Commission = null;

        private string __pbn__Label;

        [global::ProtoBuf.ProtoMember(14, Name = @"label")]
        [DefaultValue("")]
        public string Label
        {
            get => __pbn__Label ?? "";
            // Assigning null through this setter has the same effect as ResetLabel. Assigning ""
            // leaves ShouldSerializeLabel true, so the label counts as set even though the getter
            // returns the same "" it returns when unset.
            set => __pbn__Label = value;
        }

        public bool ShouldSerializeLabel() => __pbn__Label != null;

        public void ResetLabel() => __pbn__Label = null;

        private string __pbn__Channel;

        [global::ProtoBuf.ProtoMember(15, Name = @"channel")]
        [DefaultValue("")]
        public string Channel
        {
            get => __pbn__Channel ?? "";
            set => __pbn__Channel = value;
        }

        public bool ShouldSerializeChannel() => __pbn__Channel != null;

        public void ResetChannel() => __pbn__Channel = null;

        private string __pbn__Comment;

        [global::ProtoBuf.ProtoMember(16, Name = @"comment")]
        [DefaultValue("")]
        public string Comment
        {
            get => __pbn__Comment ?? "";
            set => __pbn__Comment = value;
        }

        public bool ShouldSerializeComment() => __pbn__Comment != null;

        public void ResetComment() => __pbn__Comment = null;

        private long? __pbn__PriceSnapshotId;

        [global::ProtoBuf.ProtoMember(17, Name = @"priceSnapshotId")]
        public long PriceSnapshotId
        {
            get => __pbn__PriceSnapshotId ?? 0L;
            set => __pbn__PriceSnapshotId = value;
        }

        public bool ShouldSerializePriceSnapshotId() => __pbn__PriceSnapshotId != null;

        public void ResetPriceSnapshotId() => __pbn__PriceSnapshotId = null;

        /// <summary>
        /// An unset rate reads as 0, so a figure multiplied by it silently becomes 0. Check
        /// ShouldSerializeBaseToUsdConversionRate before relying on the value.
        /// </summary>
        private double? __pbn__BaseToUsdConversionRate;

        [global::ProtoBuf.ProtoMember(18, Name = @"baseToUsdConversionRate")]
        public double BaseToUsdConversionRate
        {
            get => __pbn__BaseToUsdConversionRate ?? 0D;
            set => __pbn__BaseToUsdConversionRate = value;
        }

        public bool ShouldSerializeBaseToUsdConversionRate() => __pbn__BaseToUsdConversionRate != null;

        public void ResetBaseToUsdConversionRate() => __pbn__BaseToUsdConversionRate = null;

        /// <summary>
        /// This nested message has no nullable wrapper or ShouldSerialize method. It is null when
        /// field 19 is absent, so its members can only be reached after a null check.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, Name = @"closePositionDetail")]
        public ProtoLightClosePositionDetail ClosePositionDetail { get; set; }

        private long? __pbn__IntroducingBrokerCommission;

        [global::ProtoBuf.ProtoMember(20, Name = @"introducingBrokerCommission")]
        public long IntroducingBrokerCommission
        {
            get => __pbn__IntroducingBrokerCommission ?? 0L;
            set => __pbn__IntroducingBrokerCommission = value;
        }

        public bool ShouldSerializeIntroducingBrokerCommission() => __pbn__IntroducingBrokerCommission != null;

        public void ResetIntroducingBrokerCommission() => __pbn__IntroducingBrokerCommission = null;

        private long? __pbn__MirroringCommission;

        [global::ProtoBuf.ProtoMember(21, Name = @"mirroringCommission")]
        public long MirroringCommission
        {
            get => __pbn__MirroringCommission ?? 0L;
            set => __pbn__MirroringCommission = value;
        }

        public bool ShouldSerializeMirroringCommission() => __pbn__MirroringCommission != null;

        public void ResetMirroringCommission() => __pbn__MirroringCommission = null;

        private long? __pbn__LotSize;

        /// <summary>
        /// An unset lot size reads as 0, so any division by LotSize needs a presence check first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, Name = @"lotSize")]
        public long LotSize
        {
            get => __pbn__LotSize ?? 0L;
            set => __pbn__LotSize = value;
        }

        public bool ShouldSerializeLotSize() => __pbn__LotSize != null;

        public void ResetLotSize() => __pbn__LotSize = null;

        private long? __pbn__Stake;

        [global::ProtoBuf.ProtoMember(23, Name = @"stake")]
        public long Stake
        {
            get => __pbn__Stake ?? 0L;
            set => __pbn__Stake = value;
        }

        public bool ShouldSerializeStake() => __pbn__Stake != null;

        public void ResetStake() => __pbn__Stake = null;

        /// <summary>
        /// The list is get-only and allocated up front, so it is never null. protobuf-net appends
        /// decoded items into this same instance, and callers fill it with Add rather than by
        /// assigning a new list. An empty list writes nothing to the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, Name = @"offsetDeals")]
        public List<ProtoLightOffsetDeal> OffsetDeals { get; } = new List<ProtoLightOffsetDeal>();

        /// <summary>
        /// MoneyDigits is unsigned. When unset it reads as 0, and Log passes
        /// ShouldSerializeMoneyDigits along with the value.
        /// </summary>
        private uint? __pbn__MoneyDigits;

        [global::ProtoBuf.ProtoMember(25, Name = @"moneyDigits")]
        public uint MoneyDigits
        {
            get => __pbn__MoneyDigits ?? 0;
            set => __pbn__MoneyDigits = value;
        }

        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;

        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;

        private double? __pbn__MarginRate;

        [global::ProtoBuf.ProtoMember(26, Name = @"marginRate")]
        public double MarginRate
        {
            get => __pbn__MarginRate ?? 0D;
            set => __pbn__MarginRate = value;
        }

        public bool ShouldSerializeMarginRate() => __pbn__MarginRate != null;

        public void ResetMarginRate() => __pbn__MarginRate = null;

        /// <summary>
        /// Like OffsetDeals, this list is never null, is filled in place on read, and writes
        /// nothing when empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, Name = @"additionalChannel")]
        public List<ProtoAdditionalChannel> AdditionalChannel { get; } = new List<ProtoAdditionalChannel>();

        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through
        /// ILoggableProtoObject. All 27 members are passed in alphabetical order. Optional scalars
        /// also pass their ShouldSerialize result, because the getter alone cannot show whether the
        /// value is real or the unset default. A member added to the contract appears in logs only
        /// if it is also added here.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .ListProperty(AdditionalChannel, nameof(AdditionalChannel))
                .Property(BaseToUsdConversionRate, ShouldSerializeBaseToUsdConversionRate(),
                    nameof(BaseToUsdConversionRate))
                .Property(Channel, ShouldSerializeChannel(), nameof(Channel))
                .Property(ClosePositionDetail, nameof(ClosePositionDetail))
                .Property(Comment, ShouldSerializeComment(), nameof(Comment))
                .Property(Commission, ShouldSerializeCommission(), nameof(Commission))
                .TimestampProperty(CreateTimestamp, nameof(CreateTimestamp))
                .Property(DealId, nameof(DealId))
                .Property(DealStatus, nameof(DealStatus))
                .Property(DealType, nameof(DealType))
                .Property(ExecutionPrice, ShouldSerializeExecutionPrice(), nameof(ExecutionPrice))
                .TimestampProperty(ExecutionTimestamp, nameof(ExecutionTimestamp))
                .Property(FilledVolume, nameof(FilledVolume))
                .Property(IntroducingBrokerCommission, ShouldSerializeIntroducingBrokerCommission(),
                    nameof(IntroducingBrokerCommission))
                .Property(Label, ShouldSerializeLabel(), nameof(Label))
                .Property(LotSize, ShouldSerializeLotSize(), nameof(LotSize))
                .Property(MarginRate, ShouldSerializeMarginRate(), nameof(MarginRate))
                .Property(MirroringCommission, ShouldSerializeMirroringCommission(), nameof(MirroringCommission))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
                .ListProperty(OffsetDeals, nameof(OffsetDeals))
                .Property(OrderId, nameof(OrderId))
                .Property(PositionId, nameof(PositionId))
                .Property(PriceSnapshotId, ShouldSerializePriceSnapshotId(), nameof(PriceSnapshotId))
                .Property(Stake, ShouldSerializeStake(), nameof(Stake))
                .Property(SymbolId, nameof(SymbolId))
                .Property(TradeSide, nameof(TradeSide))
                .Property(Volume, nameof(Volume));
        }

        /// <summary>
        /// Meets IStampable by converting CreateTimestamp with the helper's milliseconds
        /// conversion. ExecutionTimestamp is not used here.
        /// </summary>
        public global::System.DateTime GetCreationStamp() =>
            UnixTimeFormatHelper.GetDateTimeFromMilliseconds(CreateTimestamp);

    }

    /// <summary>
    /// One entry in a closing deal's OffsetDeals list. Fields 1 to 3 are required and always
    /// written; price and stake are optional.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay(
        "DealId:{DealId};ExecutionPrice:{ExecutionPrice};ExecutionTimestamp:{ExecutionTimestamp};" +
        "FilledVolume:{FilledVolume};Stake:{Stake}")]
    public class ProtoLightOffsetDeal : global::ProtoBuf.IExtensible, ILoggableProtoObject
    {

        /// <summary>
        /// Keeps wire fields this contract does not map, so they survive a re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"dealId")]
        public long DealId { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"filledVolume")]
        public long FilledVolume { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"executionTimestamp")]
        public long ExecutionTimestamp { get; set; }

        private double? __pbn__ExecutionPrice;

        [global::ProtoBuf.ProtoMember(4, Name = @"executionPrice")]
        public double ExecutionPrice
        {
            get => __pbn__ExecutionPrice ?? 0D;
            set => __pbn__ExecutionPrice = value;
        }

        public bool ShouldSerializeExecutionPrice() => __pbn__ExecutionPrice != null;

        public void ResetExecutionPrice() => __pbn__ExecutionPrice = null;

        /// <summary>
        /// This Stake is unsigned, while the closing deal's Stake is signed, so moving a value
        /// between them needs an explicit cast.
        /// </summary>
        private ulong? __pbn__Stake;

        [global::ProtoBuf.ProtoMember(5, Name = @"stake")]
        public ulong Stake
        {
            get => __pbn__Stake ?? 0;
            set => __pbn__Stake = value;
        }

        public bool ShouldSerializeStake() => __pbn__Stake != null;

        public void ResetStake() => __pbn__Stake = null;

        /// <summary>
        /// Logs in alphabetical order. The optional price and stake pass their presence flags, and
        /// the required members are passed bare.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(DealId, nameof(DealId))
                .Property(ExecutionPrice, ShouldSerializeExecutionPrice(), nameof(ExecutionPrice))
                .TimestampProperty(ExecutionTimestamp, nameof(ExecutionTimestamp))
                .Property(FilledVolume, nameof(FilledVolume))
                .Property(Stake, ShouldSerializeStake(), nameof(Stake));
        }
    }
}
