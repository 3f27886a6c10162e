/*
 * Describes the closing of a position as a protobuf message. Six required fields are stored
 * directly. Every optional field sits in a nullable backing field, so the message can tell "never
 * set" apart from "set to the default". Each optional property reads its default when unset, and
 * its ShouldSerialize method tells both the serializer and Log whether the field is present. Its
 * Reset method clears the field back to absent. Unknown field numbers are kept in the extension
 * object so they are written back out on re-serialization.
 */
using System;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	public class ProtoCHPositionCloseDetails : IExtensible, ILoggableProtoObject, IProtoMoneyDigits
	{
		/// <summary>
		/// Holds fields whose numbers this class does not declare, such as 16 or 22, so that they
		/// round-trip instead of being dropped.
		/// </summary>
		private IExtension __pbn__extensionData;

		/// <summary>
		/// Null means the field was absent on the wire or cleared by ResetClosedByStopOut. Any
		/// assignment, even false, marks it present.
		/// </summary>
		private bool? __pbn__ClosedByStopOut;

		private string __pbn__Comment;

		private double? __pbn__StopLossPrice;

		private double? __pbn__TakeProfitPrice;

		private double? __pbn__QuoteToDepositConversionRate;

		private double? __pbn__ProfitInPips;

		private long? __pbn__BalanceVersion;

		private long? __pbn__Equity;

		private double? __pbn__Roi;

		private long? __pbn__MirroringCommission;

		private long? __pbn__NetProfit;

		private long? __pbn__MinEquity;

		private long? __pbn__MaxEquity;

		private long? __pbn__PositionOpenTimestamp;

		private uint? __pbn__MoneyDigits;

		private long? __pbn__PnlConversionFee;

		/// <summary>
		/// The required members below have no presence tracking. They are written on every
		/// serialization, even when their value is 0, and they read 0 on a new instance.
		/// </summary>
		[ProtoMember(1, Name = "entryPrice", IsRequired = true)]
		public double EntryPrice { get; set; }

		[ProtoMember(2, Name = "profit", IsRequired = true)]
		public long Profit { get; set; }

		[ProtoMember(3, Name = "swap", IsRequired = true)]
		public long Swap { get; set; }

		[ProtoMember(4, Name = "commission", IsRequired = true)]
		public long Commission { get; set; }

		[ProtoMember(5, Name = "balance", IsRequired = true)]
		public long Balance { get; set; }

		[ProtoMember(6, Name = "closedVolume", IsRequired = true)]
		public long ClosedVolume { get; set; }

		/// <summary>
		/// Although marked obsolete, the member keeps its field number and is still serialized and
		/// logged whenever it has been set.
		/// </summary>
		[Obsolete]
		[ProtoMember(7, Name = "closedByStopOut")]
		public bool ClosedByStopOut
		{
			get
			{
				// An unset flag reads as false, so callers that need to tell "absent" from "false"
				// must ask ShouldSerializeClosedByStopOut instead.
				return __pbn__ClosedByStopOut ?? false;
			}
			set
			{
				__pbn__ClosedByStopOut = value;
			}
		}

		/// <summary>
		/// Consulted by the serializer by naming convention. Returning false leaves field 7 out of
		/// the output entirely.
		/// </summary>
		public bool ShouldSerializeClosedByStopOut()
		{
			return __pbn__ClosedByStopOut.HasValue;
		}

		public void ResetClosedByStopOut()
		{
			__pbn__ClosedByStopOut = null;
		}

		/// <summary>
		/// The "" default applies only to reads. ShouldSerializeComment tests for null, so
		/// assigning "" still marks the field present and it is written. Assigning null makes it
		/// absent again.
		/// </summary>
		[ProtoMember(8, Name = "comment")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Comment
		{
			get
			{
				return __pbn__Comment ?? "";
			}
			set
			{
				__pbn__Comment = value;
			}
		}

		public bool ShouldSerializeComment()
		{
			return __pbn__Comment != null;
		}

		public void ResetComment()
		{
			__pbn__Comment = null;
		}

		[ProtoMember(9, Name = "stopLossPrice")]
		public double StopLossPrice
		{
			get
			{
				// Unset reads 0.0. Assigning 0.0 stores a value, so ShouldSerializeStopLossPrice
				// turns true and 0.0 goes on the wire. ResetStopLossPrice is the only way back to
				// absent.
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

		[ProtoMember(10, Name = "takeProfitPrice")]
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

		[ProtoMember(11, Name = "quoteToDepositConversionRate")]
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

		[ProtoMember(12, Name = "profitInPips")]
		public double ProfitInPips
		{
			get
			{
				return __pbn__ProfitInPips ?? 0.0;
			}
			set
			{
				__pbn__ProfitInPips = value;
			}
		}

		public bool ShouldSerializeProfitInPips()
		{
			return __pbn__ProfitInPips.HasValue;
		}

		public void ResetProfitInPips()
		{
			__pbn__ProfitInPips = null;
		}

		/// <summary>
		/// Like the other long fields, the getter folds absent into 0. A version of 0 that was
		/// really sent is indistinguishable through the property alone.
		/// </summary>
		[ProtoMember(13, Name = "balanceVersion")]
		public long BalanceVersion
		{
			get
			{
				return __pbn__BalanceVersion ?? 0;
			}
			set
			{
				__pbn__BalanceVersion = value;
			}
		}

		public bool ShouldSerializeBalanceVersion()
		{
			return __pbn__BalanceVersion.HasValue;
		}

		public void ResetBalanceVersion()
		{
			__pbn__BalanceVersion = null;
		}

		[ProtoMember(14, Name = "equity")]
		public long Equity
		{
			get
			{
				return __pbn__Equity ?? 0;
			}
			set
			{
				__pbn__Equity = value;
			}
		}

		public bool ShouldSerializeEquity()
		{
			return __pbn__Equity.HasValue;
		}

		public void ResetEquity()
		{
			__pbn__Equity = null;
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

		/// <summary>
		/// Field numbers jump from 15 to 17 here. Number 16 has no member on this class and, if
		/// received, ends up in the extension data.
		/// </summary>
		[ProtoMember(17, Name = "mirroringCommission")]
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

		[ProtoMember(18, Name = "netProfit")]
		public long NetProfit
		{
			get
			{
				return __pbn__NetProfit ?? 0;
			}
			set
			{
				__pbn__NetProfit = value;
			}
		}

		public bool ShouldSerializeNetProfit()
		{
			return __pbn__NetProfit.HasValue;
		}

		public void ResetNetProfit()
		{
			__pbn__NetProfit = null;
		}

		[ProtoMember(19, Name = "minEquity")]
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

		[ProtoMember(20, Name = "maxEquity")]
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

		[ProtoMember(21, Name = "positionOpenTimestamp")]
		public long PositionOpenTimestamp
		{
			get
			{
				return __pbn__PositionOpenTimestamp ?? 0;
			}
			set
			{
				__pbn__PositionOpenTimestamp = value;
			}
		}

		public bool ShouldSerializePositionOpenTimestamp()
		{
			return __pbn__PositionOpenTimestamp.HasValue;
		}

		public void ResetPositionOpenTimestamp()
		{
			__pbn__PositionOpenTimestamp = null;
		}

		/// <summary>
		/// Field 23 backs the IProtoMoneyDigits contract. An unset value reads 0u, which callers
		/// cannot tell from an explicit zero without ShouldSerializeMoneyDigits.
		/// </summary>
		[ProtoMember(23, Name = "moneyDigits")]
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

		/// <summary>
		/// Field 24 follows the same nullable pattern: PnlConversionFee reads 0 until assigned, and
		/// ResetPnlConversionFee restores absence.
		/// </summary>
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
		/// Implemented explicitly, so it is reached only through the IExtensible interface, as the
		/// protobuf runtime does.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		/// <summary>
		/// Unlike the Log methods of the sibling messages, this one is public rather than an
		/// explicit interface member, so it can be called directly on the class.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			// Required fields are logged by value alone. Each optional field also passes its
			// ShouldSerialize result, so the builder receives both the defaulted value and whether
			// it was actually set. The chain is mostly alphabetical, with PnlConversionFee placed
			// after Swap.
			protoLogger.Property(Balance, "Balance").Property(BalanceVersion, ShouldSerializeBalanceVersion(), "BalanceVersion").Property(ClosedByStopOut, ShouldSerializeClosedByStopOut(), "ClosedByStopOut").Property(ClosedVolume, "ClosedVolume")
				.Property(Comment, ShouldSerializeComment(), "Comment")
				.Property(Commission, "Commission")
				.Property(EntryPrice, "EntryPrice")
				.Property(Equity, ShouldSerializeEquity(), "Equity")
				.Property(MaxEquity, ShouldSerializeMaxEquity(), "MaxEquity")
				.Property(MinEquity, ShouldSerializeMinEquity(), "MinEquity")
				.Property(MirroringCommission, ShouldSerializeMirroringCommission(), "MirroringCommission")
				.Property(MoneyDigits, ShouldSerializeMoneyDigits(), "MoneyDigits")
				.Property(NetProfit, ShouldSerializeNetProfit(), "NetProfit")
				.Property(PositionOpenTimestamp, ShouldSerializePositionOpenTimestamp(), "PositionOpenTimestamp")
				.Property(Profit, "Profit")
				.Property(ProfitInPips, ShouldSerializeProfitInPips(), "ProfitInPips")
				.Property(QuoteToDepositConversionRate, ShouldSerializeQuoteToDepositConversionRate(), "QuoteToDepositConversionRate")
				.Property(Roi, ShouldSerializeRoi(), "Roi")
				.Property(StopLossPrice, ShouldSerializeStopLossPrice(), "StopLossPrice")
				.Property(Swap, "Swap")
				.Property(PnlConversionFee, ShouldSerializePnlConversionFee(), "PnlConversionFee")
				.Property(TakeProfitPrice, ShouldSerializeTakeProfitPrice(), "TakeProfitPrice");
		}
	}
}
