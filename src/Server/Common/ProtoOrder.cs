using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// An order. The prices and the update time are optional: ShouldSerializeX tells whether one
    /// was sent, since an unset value reads as 0.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("ExecutedVolume:{ExecutedVolume};LimitPrice:{LimitPrice};StopPrice:{StopPrice};TradeData:{TradeData};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
    public class ProtoOrder : IExtensible, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"tradeData")]
        public ProtoTradeData TradeData { get; set; }

        [ProtoMember(2, Name = @"executedVolume")]
        public long ExecutedVolume { get; set; }

        [ProtoMember(3, Name = @"limitPrice")]
        public double LimitPrice
        {
            get => __pbn__LimitPrice.GetValueOrDefault();
            set => __pbn__LimitPrice = value;
        }
        public bool ShouldSerializeLimitPrice() => __pbn__LimitPrice != null;
        public void ResetLimitPrice() => __pbn__LimitPrice = null;
        private double? __pbn__LimitPrice;

        [ProtoMember(4, Name = @"stopPrice")]
        public double StopPrice
        {
            get => __pbn__StopPrice.GetValueOrDefault();
            set => __pbn__StopPrice = value;
        }
        public bool ShouldSerializeStopPrice() => __pbn__StopPrice != null;
        public void ResetStopPrice() => __pbn__StopPrice = null;
        private double? __pbn__StopPrice;

        /// <summary>
        /// Milliseconds since 1970.
        /// </summary>
        [ProtoMember(5, Name = @"utcLastUpdateTimestamp")]
        public long UtcLastUpdateTimestamp
        {
            get => __pbn__UtcLastUpdateTimestamp.GetValueOrDefault();
            set => __pbn__UtcLastUpdateTimestamp = value;
        }
        public bool ShouldSerializeUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp != null;
        public void ResetUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp = null;
        private long? __pbn__UtcLastUpdateTimestamp;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(TradeData, nameof(TradeData))
                .Property(ExecutedVolume, nameof(ExecutedVolume))
                .Property(LimitPrice, ShouldSerializeLimitPrice(), nameof(LimitPrice))
                .Property(StopPrice, ShouldSerializeStopPrice(), nameof(StopPrice))
                .TimestampProperty(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), nameof(UtcLastUpdateTimestamp));
        }
    }
}
