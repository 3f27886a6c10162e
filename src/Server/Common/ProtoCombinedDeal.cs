#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable SA1170
#pragma warning disable SA1200
#pragma warning disable SA1201
#pragma warning disable SA1204
#pragma warning disable SA1401
#pragma warning disable SA1507
#pragma warning disable SA1649

namespace Core.Protobuf.Server.Common
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Text;
    using global::System.Linq;
    using global::Core.Protobuf.Common;
    using Reader = global::ProtoBuf.ProtoReader;
    using Writer = global::ProtoBuf.ProtoWriter;
    using Serializer = global::ProtoBuf.Serializer;

    /// <summary>
    /// Describes a combined deal object that should be written to Core.Database, describes full information of the current open and historical deal
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("AdditionalChannel:{AdditionalChannel};BaseToUsdConversionRate:{BaseToUsdConversionRate};BookType:{BookType};Channel:{Channel};CreateTimestamp:{CreateTimestamp};DealId:{DealId};DealType:{DealType};ExecutionPrice:{ExecutionPrice};ExpectedPrice:{ExpectedPrice};FeedId:{FeedId};FilledVolume:{FilledVolume};OrderType:{OrderType};Stake:{Stake};SymbolId:{SymbolId};TraderId:{TraderId};TradeSide:{TradeSide}")]
    public class ProtoCombinedDeal : global::ProtoBuf.IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Keeps unknown tags so that they round-trip unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Unique identifier of a deal
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"dealId", IsRequired = true)]
        public long DealId { get; set; }

        /// <summary>
        /// Unique identifier of a symbol that was used to create a deal
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"symbolId", IsRequired = true)]
        public long SymbolId { get; set; }

        /// <summary>
        /// Unique identifier of trader account which created a deal
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"traderId", IsRequired = true)]
        public long TraderId { get; set; }

        /// <summary>
        /// Unique identifier of a feed connector profile that is set depending on a destination feed
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"feedId", IsRequired = false)]
        public long FeedId
        {
            // Unset reads as 0. ShouldSerializeFeedId tells apart a deal with no feed from one
            // carrying feed id 0.
            get => __pbn__FeedId ?? default;
            set => __pbn__FeedId = value;
        }
        /// <summary>
        /// Tag 4 is written only after assignment.
        /// </summary>
        public bool ShouldSerializeFeedId() => __pbn__FeedId != null;
        public void ResetFeedId() => __pbn__FeedId = null;
        private long? __pbn__FeedId;

        /// <summary>
        /// A volume of a deal that was filled. This value can be different from a Volume in a terms of partial filling
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"filledVolume", IsRequired = true)]
        public long FilledVolume { get; set; }

        /// <summary>
        /// For margin call deal, the estimated stake for 1 unit of bet (usually 1 million of base currency)
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"stake", IsRequired = false)]
        public long Stake
        {
            // Unset reads as 0. The summary applies it only to margin call deals, so other deals
            // may leave it unset.
            get => __pbn__Stake ?? default;
            set => __pbn__Stake = value;
        }
        /// <summary>
        /// Tag 10 is written only when a stake was assigned.
        /// </summary>
        public bool ShouldSerializeStake() => __pbn__Stake != null;
        public void ResetStake() => __pbn__Stake = null;
        private long? __pbn__Stake;

        /// <summary>
        /// A price at which miriNex server executed a deal
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name = @"executionPrice", IsRequired = true)]
        public long ExecutionPrice { get; set; }

        /// <summary>
        /// The original price provided by trader's application that should trigger a deal execution
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name = @"expectedPrice", IsRequired = true)]
        public long ExpectedPrice { get; set; }

        /// <summary>
        /// A channel through which a deal was routed in miriNex system. For netted deals contains channel name that aggregates all deals from an account
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, Name = @"channel", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Channel
        {
            // Unset reads as empty text. Tag 13 is written only when assigned, even if the value
            // assigned is empty.
            get => __pbn__Channel ?? "";
            set => __pbn__Channel = value;
        }
        /// <summary>
        /// True once any channel, including an empty one, has been assigned.
        /// </summary>
        public bool ShouldSerializeChannel() => __pbn__Channel != null;
        public void ResetChannel() => __pbn__Channel = null;
        private string __pbn__Channel;

        /// <summary>
        /// UTC timestamp of deal creation in miriNex system
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, Name = @"createTimestamp", IsRequired = false)]
        public long CreateTimestamp
        {
            // Unset reads as 0. A zero timestamp is therefore ambiguous unless
            // ShouldSerializeCreateTimestamp is checked.
            get => __pbn__CreateTimestamp ?? default;
            set => __pbn__CreateTimestamp = value;
        }
        /// <summary>
        /// Tag 14 is written only after assignment.
        /// </summary>
        public bool ShouldSerializeCreateTimestamp() => __pbn__CreateTimestamp != null;
        public void ResetCreateTimestamp() => __pbn__CreateTimestamp = null;
        private long? __pbn__CreateTimestamp;

        /// <summary>
        /// Conversion rate that was used to transform an amount in base currency into an amount in account deposit currency
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, Name = @"baseToUsdConversionRate", IsRequired = false)]
        public double BaseToUsdConversionRate
        {
            // Unset reads as 0.0. A caller that multiplies by this rate would zero the amount, so
            // check ShouldSerializeBaseToUsdConversionRate first.
            get => __pbn__BaseToUsdConversionRate ?? default;
            set => __pbn__BaseToUsdConversionRate = value;
        }
        /// <summary>
        /// Tag 15 is written only once a rate has been assigned.
        /// </summary>
        public bool ShouldSerializeBaseToUsdConversionRate() => __pbn__BaseToUsdConversionRate != null;
        public void ResetBaseToUsdConversionRate() => __pbn__BaseToUsdConversionRate = null;
        private double? __pbn__BaseToUsdConversionRate;

        /// <summary>
        /// Properties are logged in name order, not tag order. Optional fields carry their set
        /// flags. CreateTimestamp is logged as a time value. AdditionalChannel is always present,
        /// though it may be empty.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .ListProperty(AdditionalChannel, nameof(AdditionalChannel), ListPropertyOptions.None)
                .Property(BaseToUsdConversionRate, ShouldSerializeBaseToUsdConversionRate(), nameof(BaseToUsdConversionRate))
                .Property(BookType, nameof(BookType))
                .Property(Channel, ShouldSerializeChannel(), nameof(Channel))
                .TimestampProperty(CreateTimestamp, ShouldSerializeCreateTimestamp(), nameof(CreateTimestamp))
                .Property(DealId, nameof(DealId))
                .Property(DealType, nameof(DealType))
                .Property(ExecutionPrice, nameof(ExecutionPrice))
                .Property(ExpectedPrice, nameof(ExpectedPrice))
                .Property(FeedId, ShouldSerializeFeedId(), nameof(FeedId))
                .Property(FilledVolume, nameof(FilledVolume))
                .Property(OrderType, nameof(OrderType))
                .Property(Stake, ShouldSerializeStake(), nameof(Stake))
                .Property(SymbolId, nameof(SymbolId))
                .Property(TraderId, nameof(TraderId))
                .Property(TradeSide, nameof(TradeSide));
        }

        /// <summary>
        /// Order type that initiate deal creation
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"orderType", IsRequired = true)]
        public ProtoOrderType OrderType { get; set; } = ProtoOrderType.MARKET;

        /// <summary>
        /// A type of a deal
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"dealType", IsRequired = true)]
        public ProtoDealType DealType { get; set; } = ProtoDealType.MARKET_DEAL;

        /// <summary>
        /// Indicates whether order was sent to a Book A (direct or via cServer) or Book B (via LP gateway)
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"bookType", IsRequired = true)]
        public ProtoBookType BookType { get; set; } = ProtoBookType.BOOK_A;

        /// <summary>
        /// Required tag 8. When not assigned, it starts as BUY and is written like any other value,
        /// so an unset side cannot be told apart from a buy.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"tradeSide", IsRequired = true)]
        public ProtoTradeSide TradeSide { get; set; } = ProtoTradeSide.BUY;

        /// <summary>
        /// For trendbar deal - list of additional channels that are editing a corresponding trendbar
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, Name = @"additionalChannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ProtoAdditionalChannel> AdditionalChannel { get; } = new global::System.Collections.Generic.List<ProtoAdditionalChannel>();

    }
}

#pragma warning restore CS1591
#pragma warning restore CS0612
#pragma warning restore SA1170
#pragma warning restore SA1200
#pragma warning restore SA1201
#pragma warning restore SA1204
#pragma warning restore SA1401
#pragma warning restore SA1507
#pragma warning restore SA1649
