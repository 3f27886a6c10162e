/*
 * Holds the state of one position as a protobuf-net message: identifiers, side, symbol, volume,
 * prices, timestamps and money amounts. It can also write these values to a log builder. Eight
 * required fields are auto-properties that are written every time, and the symbol travels as a
 * nested ProtoCHSymbol message. The other fields are optional, each backed by a nullable field
 * whose null marks it absent, with a getter that falls back to 0 or "". ShouldSerialize methods
 * report that presence to both the serializer and the Log method, Reset methods return a field to
 * absent, and undeclared tags are kept in the extension store.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
	/// <summary>
	/// Unset optional fields appear here as 0 or empty text, the same as values explicitly set to
	/// those.
	/// </summary>
	[DebuggerDisplay("Channel:{Channel};CloseTimestamp:{CloseTimestamp};Comment:{Comment};Commission:{Commission};CurrentPrice:{CurrentPrice};EntryPrice:{EntryPrice};IntroducingBrokerCommission:{IntroducingBrokerCommission};Label:{Label};MarginRate:{MarginRate};MirroringCommission:{MirroringCommission};MoneyDigits:{MoneyDigits};NetProfit:{NetProfit};OpenTimestamp:{OpenTimestamp};PnlConversionFee:{PnlConversionFee};PositionId:{PositionId};PositionStatus:{PositionStatus};Profit:{Profit};ProfitInPips:{ProfitInPips};StopLossPrice:{StopLossPrice};Swap:{Swap};Symbol:{Symbol};TakeProfitPrice:{TakeProfitPrice};TradeSide:{TradeSide};UsedMargin:{UsedMargin};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp};Volume:{Volume}")]
	[ProtoContract()]
	public class ProtoCHPosition : IExtensible, ILoggableProtoObject, IProtoMoneyDigits {

		// Implements Extension ------------------------
		private IExtension __pbn__extensionData;
		/// <summary>
		/// The store for unrecognized tags is created lazily, on the first call with
		/// createIfMissing true; until then this can return null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);


		// Fields ------------------------
		private long? __pbn__Commission;
		/// <summary>
		/// Null in any field below means absent, and assigning through its property, including 0 or
		/// 0.0, makes it present and written.
		/// </summary>
		private long? __pbn__Swap;
		private long? __pbn__CloseTimestamp;
		/// <summary>
		/// Prices are doubles, so an unset stop loss reads 0.0, and only
		/// ShouldSerializeStopLossPrice tells "not sent" apart from a sent 0.0.
		/// </summary>
		private double? __pbn__StopLossPrice;
		private double? __pbn__TakeProfitPrice;
		private double? __pbn__MarginRate;
		private long? __pbn__Profit;
		private double? __pbn__ProfitInPips;
		private double? __pbn__CurrentPrice;
		private string __pbn__Comment;
		private string __pbn__Channel;
		private string __pbn__Label;
		private long? __pbn__MirroringCommission;
		/// <summary>
		/// UsedMargin is the only unsigned money field, so unlike the long amounts around it, it
		/// cannot hold a negative value.
		/// </summary>
		private ulong? __pbn__UsedMargin;
		private long? __pbn__IntroducingBrokerCommission;
		private uint? __pbn__MoneyDigits;
		private long? __pbn__PnlConversionFee;
		private long? __pbn__NetProfit;


		// Properties ------------------------
		[ProtoMember( 1 , Name = "positionId", IsRequired = true)]
		public long PositionId { get; set; }


		/// <summary>
		/// New instances start at POSITION_STATUS_OPEN, and that value is sent if it is never
		/// changed, since required fields are always written.
		/// </summary>
		[ProtoMember( 2 , Name = "positionStatus", IsRequired = true)]
		public ProtoCHPositionStatus PositionStatus { get; set; } = ProtoCHPositionStatus.POSITION_STATUS_OPEN;


		/// <summary>
		/// Likewise, a new instance holds BUY until a side is assigned.
		/// </summary>
		[ProtoMember( 3 , Name = "tradeSide", IsRequired = true)]
		public ProtoCMTradeSide TradeSide { get; set; } = ProtoCMTradeSide.BUY;


		/// <summary>
		/// Starts null because the property has no initializer, and it holds a nested ProtoCHSymbol
		/// message encoded inside this one under tag 4.
		/// </summary>
		[ProtoMember( 4 , Name = "symbol", IsRequired = true)]
		public ProtoCHSymbol Symbol { get; set; }


		[ProtoMember( 5 , Name = "volume", IsRequired = true)]
		public long Volume { get; set; }


		[ProtoMember( 6 , Name = "entryPrice", IsRequired = true)]
		public double EntryPrice { get; set; }


		[ProtoMember( 7 , Name = "openTimestamp", IsRequired = true)]
		public long OpenTimestamp { get; set; }


		[ProtoMember( 8 , Name = "utcLastUpdateTimestamp", IsRequired = true)]
		public long UtcLastUpdateTimestamp { get; set; }


		[ProtoMember( 9 , Name = "commission", IsRequired = false)]
		public long Commission {
			get => __pbn__Commission ?? default(long);
			set => __pbn__Commission = value;
		}
		/// <summary>
		/// protobuf-net calls ShouldSerialize&lt;Name&gt; before writing a field and leaves out tag
		/// 9 when this returns false.
		/// </summary>
		public bool ShouldSerializeCommission() => __pbn__Commission != null;
		/// <summary>
		/// Returns the field to absent, so it is neither written nor reported to the log as set.
		/// </summary>
		public void ResetCommission() => __pbn__Commission = default(long?);


		[ProtoMember( 10 , Name = "swap", IsRequired = false)]
		public long Swap {
			get => __pbn__Swap ?? default(long);
			set => __pbn__Swap = value;
		}
		public bool ShouldSerializeSwap() => __pbn__Swap != null;
		public void ResetSwap() => __pbn__Swap = default(long?);


		[ProtoMember( 11 , Name = "closeTimestamp", IsRequired = false)]
		public long CloseTimestamp {
			get => __pbn__CloseTimestamp ?? default(long);
			set => __pbn__CloseTimestamp = value;
		}
		/// <summary>
		/// When unset this reads 0, and the Log method still passes that 0 to TimestampProperty,
		/// together with a false presence flag.
		/// </summary>
		public bool ShouldSerializeCloseTimestamp() => __pbn__CloseTimestamp != null;
		public void ResetCloseTimestamp() => __pbn__CloseTimestamp = default(long?);


		[ProtoMember( 12 , Name = "stopLossPrice", IsRequired = false)]
		public double StopLossPrice {
			get => __pbn__StopLossPrice ?? default(double);
			set => __pbn__StopLossPrice = value;
		}
		public bool ShouldSerializeStopLossPrice() => __pbn__StopLossPrice != null;
		public void ResetStopLossPrice() => __pbn__StopLossPrice = default(double?);


		[ProtoMember( 13 , Name = "takeProfitPrice", IsRequired = false)]
		public double TakeProfitPrice {
			get => __pbn__TakeProfitPrice ?? default(double);
			set => __pbn__TakeProfitPrice = value;
		}
		public bool ShouldSerializeTakeProfitPrice() => __pbn__TakeProfitPrice != null;
		public void ResetTakeProfitPrice() => __pbn__TakeProfitPrice = default(double?);


		[ProtoMember( 14 , Name = "marginRate", IsRequired = false)]
		public double MarginRate {
			get => __pbn__MarginRate ?? default(double);
			set => __pbn__MarginRate = value;
		}
		public bool ShouldSerializeMarginRate() => __pbn__MarginRate != null;
		public void ResetMarginRate() => __pbn__MarginRate = default(double?);


		[ProtoMember( 15 , Name = "profit", IsRequired = false)]
		public long Profit {
			get => __pbn__Profit ?? default(long);
			set => __pbn__Profit = value;
		}
		public bool ShouldSerializeProfit() => __pbn__Profit != null;
		public void ResetProfit() => __pbn__Profit = default(long?);


		[ProtoMember( 16 , Name = "profitInPips", IsRequired = false)]
		public double ProfitInPips {
			get => __pbn__ProfitInPips ?? default(double);
			set => __pbn__ProfitInPips = value;
		}
		public bool ShouldSerializeProfitInPips() => __pbn__ProfitInPips != null;
		public void ResetProfitInPips() => __pbn__ProfitInPips = default(double?);


		[ProtoMember( 17 , Name = "currentPrice", IsRequired = false)]
		public double CurrentPrice {
			get => __pbn__CurrentPrice ?? default(double);
			set => __pbn__CurrentPrice = value;
		}
		public bool ShouldSerializeCurrentPrice() => __pbn__CurrentPrice != null;
		public void ResetCurrentPrice() => __pbn__CurrentPrice = default(double?);


		[ProtoMember( 18 , Name = "comment", IsRequired = false)]
		[DefaultValue("")]
		public string Comment {
			// Null and "" both read back as "", but only an explicit assignment, even of "", makes
			// ShouldSerializeComment true.
			get => __pbn__Comment??"";
			set => __pbn__Comment = value;
		}
		public bool ShouldSerializeComment() => __pbn__Comment != null;
		public void ResetComment() => __pbn__Comment = null;


		[ProtoMember( 19 , Name = "channel", IsRequired = false)]
		[DefaultValue("")]
		public string Channel {
			get => __pbn__Channel??"";
			set => __pbn__Channel = value;
		}
		public bool ShouldSerializeChannel() => __pbn__Channel != null;
		public void ResetChannel() => __pbn__Channel = null;


		[ProtoMember( 20 , Name = "label", IsRequired = false)]
		[DefaultValue("")]
		public string Label {
			get => __pbn__Label??"";
			set => __pbn__Label = value;
		}
		public bool ShouldSerializeLabel() => __pbn__Label != null;
		public void ResetLabel() => __pbn__Label = null;


		/// <summary>
		/// No member here uses tag 21, so if incoming data carries tag 21, protobuf-net places it
		/// in the extension store instead of a property.
		/// </summary>
		[ProtoMember( 22 , Name = "mirroringCommission", IsRequired = false)]
		public long MirroringCommission {
			get => __pbn__MirroringCommission ?? default(long);
			set => __pbn__MirroringCommission = value;
		}
		public bool ShouldSerializeMirroringCommission() => __pbn__MirroringCommission != null;
		public void ResetMirroringCommission() => __pbn__MirroringCommission = default(long?);


		[ProtoMember( 23 , Name = "usedMargin", IsRequired = false)]
		public ulong UsedMargin {
			get => __pbn__UsedMargin ?? default(ulong);
			set => __pbn__UsedMargin = value;
		}
		public bool ShouldSerializeUsedMargin() => __pbn__UsedMargin != null;
		public void ResetUsedMargin() => __pbn__UsedMargin = default(ulong?);


		[ProtoMember( 24 , Name = "introducingBrokerCommission", IsRequired = false)]
		public long IntroducingBrokerCommission {
			get => __pbn__IntroducingBrokerCommission ?? default(long);
			set => __pbn__IntroducingBrokerCommission = value;
		}
		public bool ShouldSerializeIntroducingBrokerCommission() => __pbn__IntroducingBrokerCommission != null;
		public void ResetIntroducingBrokerCommission() => __pbn__IntroducingBrokerCommission = default(long?);


		[ProtoMember( 25 , Name = "moneyDigits", IsRequired = false)]
		public uint MoneyDigits {
			get => __pbn__MoneyDigits ?? default(uint);
			set => __pbn__MoneyDigits = value;
		}
		public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
		public void ResetMoneyDigits() => __pbn__MoneyDigits = default(uint?);


		/// <summary>
		/// ZigZag maps signed values to small unsigned ones before varint encoding. For example, -1
		/// becomes 1 and 1 becomes 2, each one byte, whereas plain int64 encoding writes -1 as ten
		/// bytes. Sender and reader must use the same format, since a plain varint reader decodes
		/// these bytes to a different number.
		/// </summary>
		[ProtoMember( 26 , Name = "pnlConversionFee", IsRequired = false, DataFormat = DataFormat.ZigZag)]
		public long PnlConversionFee {
			get => __pbn__PnlConversionFee ?? default(long);
			set => __pbn__PnlConversionFee = value;
		}
		public bool ShouldSerializePnlConversionFee() => __pbn__PnlConversionFee != null;
		public void ResetPnlConversionFee() => __pbn__PnlConversionFee = default(long?);


		[ProtoMember( 27 , Name = "netProfit", IsRequired = false)]
		public long NetProfit {
			get => __pbn__NetProfit ?? default(long);
			set => __pbn__NetProfit = value;
		}
		public bool ShouldSerializeNetProfit() => __pbn__NetProfit != null;
		public void ResetNetProfit() => __pbn__NetProfit = default(long?);


		
		// Loggable Protobuf object -------------
		void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
			// The three timestamp fields go through TimestampProperty and all others through
			// Property. Entries are listed by name, not by tag, and each optional one carries its
			// presence flag.
			builder
				.Property(Channel, ShouldSerializeChannel(), "Channel")
				.TimestampProperty(CloseTimestamp, ShouldSerializeCloseTimestamp(), "CloseTimestamp")
				.Property(Comment, ShouldSerializeComment(), "Comment")
				.Property(Commission, ShouldSerializeCommission(), "Commission")
				.Property(CurrentPrice, ShouldSerializeCurrentPrice(), "CurrentPrice")
				.Property(EntryPrice, "EntryPrice")
				.Property(IntroducingBrokerCommission, ShouldSerializeIntroducingBrokerCommission(), "IntroducingBrokerCommission")
				.Property(Label, ShouldSerializeLabel(), "Label")
				.Property(MarginRate, ShouldSerializeMarginRate(), "MarginRate")
				.Property(MirroringCommission, ShouldSerializeMirroringCommission(), "MirroringCommission")
				.Property(MoneyDigits, ShouldSerializeMoneyDigits(), "MoneyDigits")
				.Property(NetProfit, ShouldSerializeNetProfit(), "NetProfit")
				.TimestampProperty(OpenTimestamp, "OpenTimestamp")
				.Property(PnlConversionFee, ShouldSerializePnlConversionFee(), "PnlConversionFee")
				.Property(PositionId, "PositionId")
				.Property(PositionStatus, "PositionStatus")
				.Property(Profit, ShouldSerializeProfit(), "Profit")
				.Property(ProfitInPips, ShouldSerializeProfitInPips(), "ProfitInPips")
				.Property(StopLossPrice, ShouldSerializeStopLossPrice(), "StopLossPrice")
				.Property(Swap, ShouldSerializeSwap(), "Swap")
				.Property(Symbol, "Symbol")
				.Property(TakeProfitPrice, ShouldSerializeTakeProfitPrice(), "TakeProfitPrice")
				.Property(TradeSide, "TradeSide")
				.Property(UsedMargin, ShouldSerializeUsedMargin(), "UsedMargin")
				.TimestampProperty(UtcLastUpdateTimestamp, "UtcLastUpdateTimestamp")
				.Property(Volume, "Volume")
				;
		}
	}
}
