/*
 * Carries one trade signal as a protobuf-net message, with an id, symbol, side, volume, timestamp
 * and strategy provider, all required, plus one optional conversion rate. The message can also
 * write its values to a log builder. The optional rate keeps a nullable backing field, so "not
 * sent" stays separate from 0.0.
 */
using ProtoBuf;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
	[DebuggerDisplay("BaseToUsdConversionRate:{BaseToUsdConversionRate};StrategyProvider:{StrategyProvider};Symbol:{Symbol};TradeSide:{TradeSide};TradeSignalId:{TradeSignalId};UtcTradeTimestamp:{UtcTradeTimestamp};Volume:{Volume}")]
	[ProtoContract()]
	public class ProtoCHTradeSignal : IExtensible, ILoggableProtoObject {

		// Implements Extension ------------------------
		private IExtension __pbn__extensionData;
		/// <summary>
		/// The store for undeclared tags is created on the first call with createIfMissing true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);


		// Fields ------------------------
		private double? __pbn__BaseToUsdConversionRate;


		// Properties ------------------------
		[ProtoMember( 1 , Name = "tradeSignalId", IsRequired = true)]
		public long TradeSignalId { get; set; }


		[ProtoMember( 2 , Name = "symbol", IsRequired = true)]
		public ProtoCHSymbol Symbol { get; set; }


		/// <summary>
		/// A new instance holds BUY until a side is assigned, and that value is written because the
		/// field is required.
		/// </summary>
		[ProtoMember( 3 , Name = "tradeSide", IsRequired = true)]
		public ProtoCMTradeSide TradeSide { get; set; } = ProtoCMTradeSide.BUY;


		[ProtoMember( 4 , Name = "volume", IsRequired = true)]
		public long Volume { get; set; }


		[ProtoMember( 5 , Name = "utcTradeTimestamp", IsRequired = true)]
		public long UtcTradeTimestamp { get; set; }


		/// <summary>
		/// Starts null because the property has no initializer, just like Symbol above.
		/// </summary>
		[ProtoMember( 6 , Name = "strategyProvider", IsRequired = true)]
		public ProtoCHStrategyProvider StrategyProvider { get; set; }


		[ProtoMember( 7 , Name = "baseToUsdConversionRate", IsRequired = false)]
		public double BaseToUsdConversionRate {
			// Unset reads 0.0, and ShouldSerializeBaseToUsdConversionRate is the only way to tell
			// that apart from a sent 0.0.
			get => __pbn__BaseToUsdConversionRate ?? default(double);
			set => __pbn__BaseToUsdConversionRate = value;
		}
		public bool ShouldSerializeBaseToUsdConversionRate() => __pbn__BaseToUsdConversionRate != null;
		public void ResetBaseToUsdConversionRate() => __pbn__BaseToUsdConversionRate = default(double?);


		
		// Loggable Protobuf object -------------
		void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
			// UtcTradeTimestamp goes through TimestampProperty, and the conversion rate is logged
			// with its presence flag.
			builder
				.Property(BaseToUsdConversionRate, ShouldSerializeBaseToUsdConversionRate(), "BaseToUsdConversionRate")
				.Property(StrategyProvider, "StrategyProvider")
				.Property(Symbol, "Symbol")
				.Property(TradeSide, "TradeSide")
				.Property(TradeSignalId, "TradeSignalId")
				.TimestampProperty(UtcTradeTimestamp, "UtcTradeTimestamp")
				.Property(Volume, "Volume")
				;
		}
	}
}
