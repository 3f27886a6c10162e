/*
 * Carries the details of a closed position as a protobuf message, with a different field-numbering
 * scheme from ProtoCHPositionCloseDetails. Nine fields are required and stored directly. The rest
 * use nullable backing fields, with ShouldSerialize and Reset methods that track and clear
 * presence. Unknown fields are kept in the extension object. Logging marks balance data for
 * SecureProperty and the open time for TimestampProperty.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
	/// <summary>
	/// The debugger view reads the properties, so optional fields that were never set appear as 0
	/// rather than as missing.
	/// </summary>
	[ProtoContract]
	[DebuggerDisplay("Balance:{Balance};BalanceVersion:{BalanceVersion};ClosedVolume:{ClosedVolume};Commission:{Commission};EntryPrice:{EntryPrice};IntroducingBrokerComission:{IntroducingBrokerComission};MaxEquity:{MaxEquity};MinEquity:{MinEquity};MirroringCommission:{MirroringCommission};MoneyDigits:{MoneyDigits};NetProfit:{NetProfit};NonWithdrawableBonus:{NonWithdrawableBonus};PnlConversionFee:{PnlConversionFee};PositionOpenTimestamp:{PositionOpenTimestamp};Profit:{Profit};ProfitInPips:{ProfitInPips};QuoteToDepositConversionRate:{QuoteToDepositConversionRate};Roi:{Roi};StopLossPrice:{StopLossPrice};Swap:{Swap};TakeProfitPrice:{TakeProfitPrice}")]
	public class ProtoJMClosePositionDetail : IExtensible, ILoggableProtoObject, IProtoMoneyDigits
	{
		/// <summary>
		/// Lazily allocated holder for unrecognised fields, for example numbers 1 or 12 to 14,
		/// which this class does not declare. It lets them survive deserialization and
		/// re-serialization.
		/// </summary>
		private IExtension __pbn__extensionData;

		/// <summary>
		/// Each nullable field below is null while its field is absent. Its property returns 0, 0.0
		/// or 0u in that case, and its ShouldSerialize method reports HasValue.
		/// </summary>
		private long? __pbn__IntroducingBrokerComission;

		private long? __pbn__MirroringCommission;

		private double? __pbn__Roi;

		private long? __pbn__MinEquity;

		private long? __pbn__MaxEquity;

		private long? __pbn__ClosedVolume;

		private double? __pbn__QuoteToDepositConversionRate;

		private uint? __pbn__MoneyDigits;

		private double? __pbn__StopLossPrice;

		private double? __pbn__TakeProfitPrice;

		private long? __pbn__PnlConversionFee;

		private long? __pbn__NonWithdrawableBonus;

		/// <summary>
		/// Declared first but carries field number 21, and the required fields continue at 2. Field
		/// order on the wire follows the numbers, not this declaration order.
		/// </summary>
		[ProtoMember(21, Name = "positionOpenTimestamp", IsRequired = true)]
		public long PositionOpenTimestamp { get; set; }

		/// <summary>
		/// Required, so Profit is written on every serialization even when it is 0.
		/// </summary>
		[ProtoMember(2, Name = "profit", IsRequired = true)]
		public long Profit { get; set; }

		[ProtoMember(3, Name = "netProfit", IsRequired = true)]
		public long NetProfit { get; set; }

		[ProtoMember(4, Name = "profitInPips", IsRequired = true)]
		public double ProfitInPips { get; set; }

		[ProtoMember(5, Name = "balance", IsRequired = true)]
		public long Balance { get; set; }

		[ProtoMember(6, Name = "balanceVersion", IsRequired = true)]
		public long BalanceVersion { get; set; }

		[ProtoMember(7, Name = "entryPrice", IsRequired = true)]
		public double EntryPrice { get; set; }

		[ProtoMember(8, Name = "commission", IsRequired = true)]
		public long Commission { get; set; }

		[ProtoMember(9, Name = "swap", IsRequired = true)]
		public long Swap { get; set; }

		/// <summary>
		/// The member name is spelled "Comission", matching the wire name. Renaming either would
		/// change the generated method names or the field name.
		/// </summary>
		[ProtoMember(10, Name = "introducingBrokerComission")]
		public long IntroducingBrokerComission
		{
			get
			{
				return __pbn__IntroducingBrokerComission ?? 0;
			}
			set
			{
				__pbn__IntroducingBrokerComission = value;
			}
		}

		/// <summary>
		/// Returns true after any assignment, including 0, so an explicit zero commission is still
		/// serialized.
		/// </summary>
		public bool ShouldSerializeIntroducingBrokerComission()
		{
			return __pbn__IntroducingBrokerComission.HasValue;
		}

		public void ResetIntroducingBrokerComission()
		{
			__pbn__IntroducingBrokerComission = null;
		}

		[ProtoMember(11, Name = "mirroringCommission")]
		public long MirroringCommission
		{
			get
			{
				return __pbn__MirroringCommission ?? 0;
			}
			set
			{
				__pbn__MirroringCommission = value;
			}
		}

		public bool ShouldSerializeMirroringCommission()
		{
			return __pbn__MirroringCommission.HasValue;
		}

		public void ResetMirroringCommission()
		{
			__pbn__MirroringCommission = null;
		}

		[ProtoMember(15, Name = "roi")]
		public double Roi
		{
			get
			{
				return __pbn__Roi ?? 0.0;
			}
			set
			{
				__pbn__Roi = value;
			}
		}

		public bool ShouldSerializeRoi()
		{
			return __pbn__Roi.HasValue;
		}

		public void ResetRoi()
		{
			__pbn__Roi = null;
		}

		[ProtoMember(16, Name = "minEquity")]
		public long MinEquity
		{
			get
			{
				return __pbn__MinEquity ?? 0;
			}
			set
			{
				__pbn__MinEquity = value;
			}
		}

		public bool ShouldSerializeMinEquity()
		{
			return __pbn__MinEquity.HasValue;
		}

		public void ResetMinEquity()
		{
			__pbn__MinEquity = null;
		}

		[ProtoMember(17, Name = "maxEquity")]
		public long MaxEquity
		{
			get
			{
				return __pbn__MaxEquity ?? 0;
			}
			set
			{
				__pbn__MaxEquity = value;
			}
		}

		public bool ShouldSerializeMaxEquity()
		{
			return __pbn__MaxEquity.HasValue;
		}

		public void ResetMaxEquity()
		{
			__pbn__MaxEquity = null;
		}

		/// <summary>
		/// Here ClosedVolume is optional, with presence tracking, while ProtoCHPositionCloseDetails
		/// marks it required. A deal that never sets it reads 0 and omits field 18.
		/// </summary>
		[ProtoMember(18, Name = "closedVolume")]
		public long ClosedVolume
		{
			get
			{
				return __pbn__ClosedVolume ?? 0;
			}
			set
			{
				__pbn__ClosedVolume = value;
			}
		}

		public bool ShouldSerializeClosedVolume()
		{
			return __pbn__ClosedVolume.HasValue;
		}

		public void ResetClosedVolume()
		{
			__pbn__ClosedVolume = null;
		}

		[ProtoMember(19, Name = "quoteToDepositConversionRate")]
		public double QuoteToDepositConversionRate
		{
			get
			{
				return __pbn__QuoteToDepositConversionRate ?? 0.0;
			}
			set
			{
				__pbn__QuoteToDepositConversionRate = value;
			}
		}

		public bool ShouldSerializeQuoteToDepositConversionRate()
		{
			return __pbn__QuoteToDepositConversionRate.HasValue;
		}

		public void ResetQuoteToDepositConversionRate()
		{
			__pbn__QuoteToDepositConversionRate = null;
		}

		/// <summary>
		/// Supplies IProtoMoneyDigits. MoneyDigits reads 0u until it is assigned, and
		/// ShouldSerializeMoneyDigits tells an unset value apart from a real zero.
		/// </summary>
		[ProtoMember(20, Name = "moneyDigits")]
		public uint MoneyDigits
		{
			get
			{
				return __pbn__MoneyDigits ?? 0u;
			}
			set
			{
				__pbn__MoneyDigits = value;
			}
		}

		public bool ShouldSerializeMoneyDigits()
		{
			return __pbn__MoneyDigits.HasValue;
		}

		public void ResetMoneyDigits()
		{
			__pbn__MoneyDigits = null;
		}

		[ProtoMember(22, Name = "stopLossPrice")]
		public double StopLossPrice
		{
			get
			{
				return __pbn__StopLossPrice ?? 0.0;
			}
			set
			{
				__pbn__StopLossPrice = value;
			}
		}

		public bool ShouldSerializeStopLossPrice()
		{
			return __pbn__StopLossPrice.HasValue;
		}

		public void ResetStopLossPrice()
		{
			__pbn__StopLossPrice = null;
		}

		[ProtoMember(23, Name = "takeProfitPrice")]
		public double TakeProfitPrice
		{
			get
			{
				return __pbn__TakeProfitPrice ?? 0.0;
			}
			set
			{
				__pbn__TakeProfitPrice = value;
			}
		}

		public bool ShouldSerializeTakeProfitPrice()
		{
			return __pbn__TakeProfitPrice.HasValue;
		}

		public void ResetTakeProfitPrice()
		{
			__pbn__TakeProfitPrice = null;
		}

		[ProtoMember(24, Name = "pnlConversionFee")]
		public long PnlConversionFee
		{
			get
			{
				return __pbn__PnlConversionFee ?? 0;
			}
			set
			{
				__pbn__PnlConversionFee = value;
			}
		}

		public bool ShouldSerializePnlConversionFee()
		{
			return __pbn__PnlConversionFee.HasValue;
		}

		public void ResetPnlConversionFee()
		{
			__pbn__PnlConversionFee = null;
		}

		/// <summary>
		/// Field 25 is the highest declared number. NonWithdrawableBonus is absent until assigned
		/// and is then written even if 0.
		/// </summary>
		[ProtoMember(25, Name = "nonWithdrawableBonus")]
		public long NonWithdrawableBonus
		{
			get
			{
				return __pbn__NonWithdrawableBonus ?? 0;
			}
			set
			{
				__pbn__NonWithdrawableBonus = value;
			}
		}

		public bool ShouldSerializeNonWithdrawableBonus()
		{
			return __pbn__NonWithdrawableBonus.HasValue;
		}

		public void ResetNonWithdrawableBonus()
		{
			__pbn__NonWithdrawableBonus = null;
		}

		/// <summary>
		/// Reached only through IExtensible, because it is implemented explicitly.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		/// <summary>
		/// Explicit implementation, so logging goes through an ILoggableProtoObject reference.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Balance and BalanceVersion go through SecureProperty, unlike every other field.
			// PositionOpenTimestamp goes through TimestampProperty. The required NetProfit and
			// ProfitInPips pass no presence flag, while each optional field passes its
			// ShouldSerialize result alongside the defaulted value.
			builder.SecureProperty(Balance, "Balance").SecureProperty(BalanceVersion, "BalanceVersion").Property(ClosedVolume, ShouldSerializeClosedVolume(), "ClosedVolume")
				.Property(Commission, "Commission")
				.Property(EntryPrice, "EntryPrice")
				.Property(IntroducingBrokerComission, ShouldSerializeIntroducingBrokerComission(), "IntroducingBrokerComission")
				.Property(MaxEquity, ShouldSerializeMaxEquity(), "MaxEquity")
				.Property(MinEquity, ShouldSerializeMinEquity(), "MinEquity")
				.Property(MirroringCommission, ShouldSerializeMirroringCommission(), "MirroringCommission")
				.Property(MoneyDigits, ShouldSerializeMoneyDigits(), "MoneyDigits")
				.Property(NetProfit, "NetProfit")
				.Property(NonWithdrawableBonus, ShouldSerializeNonWithdrawableBonus(), "NonWithdrawableBonus")
				.Property(PnlConversionFee, ShouldSerializePnlConversionFee(), "PnlConversionFee")
				.TimestampProperty(PositionOpenTimestamp, "PositionOpenTimestamp")
				.Property(Profit, "Profit")
				.Property(ProfitInPips, "ProfitInPips")
				.Property(QuoteToDepositConversionRate, ShouldSerializeQuoteToDepositConversionRate(), "QuoteToDepositConversionRate")
				.Property(Roi, ShouldSerializeRoi(), "Roi")
				.Property(StopLossPrice, ShouldSerializeStopLossPrice(), "StopLossPrice")
				.Property(Swap, "Swap")
				.Property(TakeProfitPrice, ShouldSerializeTakeProfitPrice(), "TakeProfitPrice");
		}
	}
}
