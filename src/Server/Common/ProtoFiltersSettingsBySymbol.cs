/*
 * Groups the four filter setting messages with a symbol id and an update time into one protobuf
 * message, so one symbol's settings travel together. Each nested message is its own ProtoContract
 * type, with its own Enabled and ThresholdPips members, and is written inside this one under its
 * tag. Logging hands each nested object whole to the builder.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using ProtoBuf;
    using System.Diagnostics;

    [ProtoContract]
    [DebuggerDisplay("AggregatedFeedNegativeSpreadFilterSettings:{AggregatedFeedNegativeSpreadFilterSettings};AggregatedFeedOffMarketFilterSettings:{AggregatedFeedOffMarketFilterSettings};SingleFeedMaximumSpreadFilterSettings:{SingleFeedMaximumSpreadFilterSettings};SingleFeedNegativeSpreadFilterSettings:{SingleFeedNegativeSpreadFilterSettings};SymbolId:{SymbolId};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
    public class ProtoFiltersSettingsBySymbol : IExtensible, ILoggableProtoObject
    {
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        /// <summary>
        /// Tags are not in name order: the single-feed negative spread settings are tag 2, but the
        /// aggregated ones are tag 6. The numbers, not the names, define the wire layout.
        /// </summary>
        [ProtoMember(1, Name = @"symbolId", IsRequired = true)]
        public long SymbolId { get; set; }

        [ProtoMember(2, Name = @"singleFeedNegativeSpreadFilterSettings", IsRequired = true)]
        public ProtoSingleFeedNegativeSpreadFilterSettings SingleFeedNegativeSpreadFilterSettings { get; set; }

        [ProtoMember(3, Name = @"aggregatedFeedOffMarketFilterSettings", IsRequired = true)]
        public ProtoAggregatedFeedOffMarketFilterSettings AggregatedFeedOffMarketFilterSettings { get; set; }

        /// <summary>
        /// This is a plain long, not a DateTime. Only the Log method treats it as a timestamp, by
        /// passing it to TimestampProperty.
        /// </summary>
        [ProtoMember(4, Name = @"utcLastUpdateTimestamp", IsRequired = true)]
        public long UtcLastUpdateTimestamp { get; set; }

        [ProtoMember(5, Name = @"singleFeedMaximumSpreadFilterSettings", IsRequired = true)]
        public ProtoSingleFeedMaximumSpreadFilterSettings SingleFeedMaximumSpreadFilterSettings { get; set; }

        [ProtoMember(6, Name = @"aggregatedFeedNegativeSpreadFilterSettings", IsRequired = true)]
        public ProtoAggregatedFeedNegativeSpreadFilterSettings AggregatedFeedNegativeSpreadFilterSettings { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Members are logged alphabetically by name, so the order here is tags 6, 3, 5, 2, 1,
            // 4, not the wire order.
            builder
                .Property(AggregatedFeedNegativeSpreadFilterSettings, nameof(AggregatedFeedNegativeSpreadFilterSettings))
                .Property(AggregatedFeedOffMarketFilterSettings, nameof(AggregatedFeedOffMarketFilterSettings))
                .Property(SingleFeedMaximumSpreadFilterSettings, nameof(SingleFeedMaximumSpreadFilterSettings))
                .Property(SingleFeedNegativeSpreadFilterSettings, nameof(SingleFeedNegativeSpreadFilterSettings))
                .Property(SymbolId, nameof(SymbolId))
                .TimestampProperty(UtcLastUpdateTimestamp, nameof(UtcLastUpdateTimestamp));
        }
    }
}
