/*
 * Holds one record of per-symbol trade statistics that protobuf-net serializes, with separate
 * long-side and short-side figures for each metric. SymbolId and Date are required and always
 * carry a value; every other member wraps a nullable backing field, so "never set" can be told
 * apart from zero. protobuf-net reads each ShouldSerializeX method to decide whether to write that
 * field. The explicit Log implementation reports each value together with that same presence flag.
 * GetCreationStamp turns Date into a DateTime to satisfy IStampable<DateTime>.
 */
using System;
using Core.Protobuf.Common;
using ProtoBuf;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	/// <summary>
	/// The DebuggerDisplay string reads the public getters, so an unset optional field shows as 0
	/// there, just as a field explicitly set to 0 does; check ShouldSerializeX to tell them apart.
	/// A new property must be added to this string by hand.
	/// </summary>
	[ProtoContract()]
	[DebuggerDisplay("AverageTradeDurationLong:{AverageTradeDurationLong};AverageTradeDurationShort:{AverageTradeDurationShort};CommissionLong:{CommissionLong};CommissionShort:{CommissionShort};Date:{Date};GrossLossLong:{GrossLossLong};GrossLossShort:{GrossLossShort};GrossProfitLong:{GrossProfitLong};GrossProfitShort:{GrossProfitShort};LargestLosingTradeLong:{LargestLosingTradeLong};LargestLosingTradeShort:{LargestLosingTradeShort};LargestWinningTradeLong:{LargestWinningTradeLong};LargestWinningTradeShort:{LargestWinningTradeShort};LosingTradesLong:{LosingTradesLong};LosingTradesShort:{LosingTradesShort};MaxNetProfitLong:{MaxNetProfitLong};MaxNetProfitShort:{MaxNetProfitShort};MinNetProfitLong:{MinNetProfitLong};MinNetProfitShort:{MinNetProfitShort};MirroringCommissionsLong:{MirroringCommissionsLong};MirroringCommissionsShort:{MirroringCommissionsShort};MoneyDigits:{MoneyDigits};NegativeNetProfitLong:{NegativeNetProfitLong};NegativeNetProfitShort:{NegativeNetProfitShort};PositiveNetProfitLong:{PositiveNetProfitLong};PositiveNetProfitShort:{PositiveNetProfitShort};SymbolId:{SymbolId};TotalPipsWonLong:{TotalPipsWonLong};TotalPipsWonShort:{TotalPipsWonShort};UsdVolumeTradedLong:{UsdVolumeTradedLong};UsdVolumeTradedShort:{UsdVolumeTradedShort};Variance:{Variance};VarianceNegative:{VarianceNegative};WinningTradesLong:{WinningTradesLong};WinningTradesShort:{WinningTradesShort}")]
	public class ProtoCalculateTradeStatistics : IExtensible, ILoggableProtoObject, IStampable<DateTime>, IProtoMoneyDigits
	{
		// protobuf-net stores fields it reads from the wire but cannot map to any ProtoMember
		// here, and writes them back out, so a message passed through this type keeps fields
		// unknown to it.
		private IExtension extensionData;
		// Extensible.GetExtensionObject creates the extension store on first use when
		// createIfMissing is true; with false it can return null if no unknown field has been
		// seen.
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionData, createIfMissing);

		// Required: protobuf-net writes it on every serialization, even when the value is 0, and
		// it has no presence tracking or Reset method.
		[ProtoMember(1, Name = "symbolId", IsRequired = true)]
		public long SymbolId { get; set; }

		// Required like SymbolId, and it is the only input GetCreationStamp reads.
		[ProtoMember(2, Name = "date", IsRequired = true)]
		public long Date { get; set; }

		// Null means the field was never set or was reset; a non-null value, zero included, marks
		// the field present and makes it serialize.
		private long? positiveNetProfitLong;
		// The getter falls back to 0 for an unset field. For example, after
		// ResetPositiveNetProfitLong() this reads 0 and ShouldSerializePositiveNetProfitLong()
		// returns false; after assigning 0 it still reads 0 but the method returns true and tag 3
		// is written.
		[ProtoMember(3, Name = "positiveNetProfitLong", IsRequired = false)]
		public long PositiveNetProfitLong { get { return positiveNetProfitLong ?? default(long); } set { positiveNetProfitLong = value; } }
		// protobuf-net calls this by naming convention to decide whether tag 3 goes on the wire.
		// The Log method below passes the same result as its presence flag.
		public bool ShouldSerializePositiveNetProfitLong() => positiveNetProfitLong != null;
		// Clears presence rather than setting 0, so the field is left out of the next
		// serialization.
		public void ResetPositiveNetProfitLong() => positiveNetProfitLong = null;

		private long? negativeNetProfitLong;
		[ProtoMember(4, Name = "negativeNetProfitLong", IsRequired = false)]
		public long NegativeNetProfitLong { get { return negativeNetProfitLong ?? default(long); } set { negativeNetProfitLong = value; } }
		public bool ShouldSerializeNegativeNetProfitLong() => negativeNetProfitLong != null;
		public void ResetNegativeNetProfitLong() => negativeNetProfitLong = null;

		private long? positiveNetProfitShort;
		[ProtoMember(5, Name = "positiveNetProfitShort", IsRequired = false)]
		public long PositiveNetProfitShort { get { return positiveNetProfitShort ?? default(long); } set { positiveNetProfitShort = value; } }
		public bool ShouldSerializePositiveNetProfitShort() => positiveNetProfitShort != null;
		public void ResetPositiveNetProfitShort() => positiveNetProfitShort = null;

		private long? negativeNetProfitShort;
		[ProtoMember(6, Name = "negativeNetProfitShort", IsRequired = false)]
		public long NegativeNetProfitShort { get { return negativeNetProfitShort ?? default(long); } set { negativeNetProfitShort = value; } }
		public bool ShouldSerializeNegativeNetProfitShort() => negativeNetProfitShort != null;
		public void ResetNegativeNetProfitShort() => negativeNetProfitShort = null;

		// The double fields follow the same nullable pattern. Assigning 0.0 still counts as
		// present and is written; only ResetCommissionLong returns the field to absent.
		private double? commissionLong;
		// The number in each ProtoMember is the wire tag and the Name is the schema field name.
		// Tags here are not consecutive (6 jumps to 9), and every tag must stay as it is to match
		// peers that read this message.
		[ProtoMember(9, Name = "commissionLong", IsRequired = false)]
		public double CommissionLong { get { return commissionLong ?? default(double); } set { commissionLong = value; } }
		public bool ShouldSerializeCommissionLong() => commissionLong != null;
		public void ResetCommissionLong() => commissionLong = null;

		private double? commissionShort;
		[ProtoMember(10, Name = "commissionShort", IsRequired = false)]
		public double CommissionShort { get { return commissionShort ?? default(double); } set { commissionShort = value; } }
		public bool ShouldSerializeCommissionShort() => commissionShort != null;
		public void ResetCommissionShort() => commissionShort = null;

		// Counts are kept as long, so they read 0 both when unset and when no trades were counted;
		// ShouldSerializeWinningTradesLong tells which.
		private long? winningTradesLong;
		[ProtoMember(11, Name = "winningTradesLong", IsRequired = false)]
		public long WinningTradesLong { get { return winningTradesLong ?? default(long); } set { winningTradesLong = value; } }
		public bool ShouldSerializeWinningTradesLong() => winningTradesLong != null;
		public void ResetWinningTradesLong() => winningTradesLong = null;

		private long? winningTradesShort;
		[ProtoMember(12, Name = "winningTradesShort", IsRequired = false)]
		public long WinningTradesShort { get { return winningTradesShort ?? default(long); } set { winningTradesShort = value; } }
		public bool ShouldSerializeWinningTradesShort() => winningTradesShort != null;
		public void ResetWinningTradesShort() => winningTradesShort = null;

		private long? largestWinningTradeLong;
		[ProtoMember(13, Name = "largestWinningTradeLong", IsRequired = false)]
		public long LargestWinningTradeLong { get { return largestWinningTradeLong ?? default(long); } set { largestWinningTradeLong = value; } }
		public bool ShouldSerializeLargestWinningTradeLong() => largestWinningTradeLong != null;
		public void ResetLargestWinningTradeLong() => largestWinningTradeLong = null;

		private long? largestWinningTradeShort;
		[ProtoMember(14, Name = "largestWinningTradeShort", IsRequired = false)]
		public long LargestWinningTradeShort { get { return largestWinningTradeShort ?? default(long); } set { largestWinningTradeShort = value; } }
		public bool ShouldSerializeLargestWinningTradeShort() => largestWinningTradeShort != null;
		public void ResetLargestWinningTradeShort() => largestWinningTradeShort = null;

		private long? losingTradesLong;
		[ProtoMember(15, Name = "losingTradesLong", IsRequired = false)]
		public long LosingTradesLong { get { return losingTradesLong ?? default(long); } set { losingTradesLong = value; } }
		public bool ShouldSerializeLosingTradesLong() => losingTradesLong != null;
		public void ResetLosingTradesLong() => losingTradesLong = null;

		private long? losingTradesShort;
		[ProtoMember(16, Name = "losingTradesShort", IsRequired = false)]
		public long LosingTradesShort { get { return losingTradesShort ?? default(long); } set { losingTradesShort = value; } }
		public bool ShouldSerializeLosingTradesShort() => losingTradesShort != null;
		public void ResetLosingTradesShort() => losingTradesShort = null;

		private long? largestLosingTradeLong;
		[ProtoMember(17, Name = "largestLosingTradeLong", IsRequired = false)]
		public long LargestLosingTradeLong { get { return largestLosingTradeLong ?? default(long); } set { largestLosingTradeLong = value; } }
		public bool ShouldSerializeLargestLosingTradeLong() => largestLosingTradeLong != null;
		public void ResetLargestLosingTradeLong() => largestLosingTradeLong = null;

		private long? largestLosingTradeShort;
		[ProtoMember(18, Name = "largestLosingTradeShort", IsRequired = false)]
		public long LargestLosingTradeShort { get { return largestLosingTradeShort ?? default(long); } set { largestLosingTradeShort = value; } }
		public bool ShouldSerializeLargestLosingTradeShort() => largestLosingTradeShort != null;
		public void ResetLargestLosingTradeShort() => largestLosingTradeShort = null;

		// Tags jump from 18 to 23 at this point; keep the existing numbers whenever a field is
		// added or moved.
		private double? totalPipsWonLong;
		[ProtoMember(23, Name = "totalPipsWonLong", IsRequired = false)]
		public double TotalPipsWonLong { get { return totalPipsWonLong ?? default(double); } set { totalPipsWonLong = value; } }
		public bool ShouldSerializeTotalPipsWonLong() => totalPipsWonLong != null;
		public void ResetTotalPipsWonLong() => totalPipsWonLong = null;

		private double? totalPipsWonShort;
		[ProtoMember(24, Name = "totalPipsWonShort", IsRequired = false)]
		public double TotalPipsWonShort { get { return totalPipsWonShort ?? default(double); } set { totalPipsWonShort = value; } }
		public bool ShouldSerializeTotalPipsWonShort() => totalPipsWonShort != null;
		public void ResetTotalPipsWonShort() => totalPipsWonShort = null;

		private double? averageTradeDurationLong;
		[ProtoMember(25, Name = "averageTradeDurationLong", IsRequired = false)]
		public double AverageTradeDurationLong { get { return averageTradeDurationLong ?? default(double); } set { averageTradeDurationLong = value; } }
		public bool ShouldSerializeAverageTradeDurationLong() => averageTradeDurationLong != null;
		public void ResetAverageTradeDurationLong() => averageTradeDurationLong = null;

		private double? averageTradeDurationShort;
		[ProtoMember(26, Name = "averageTradeDurationShort", IsRequired = false)]
		public double AverageTradeDurationShort { get { return averageTradeDurationShort ?? default(double); } set { averageTradeDurationShort = value; } }
		public bool ShouldSerializeAverageTradeDurationShort() => averageTradeDurationShort != null;
		public void ResetAverageTradeDurationShort() => averageTradeDurationShort = null;

		// The name marks a USD figure, but the value is stored and serialized as a plain double
		// with no currency or scaling logic in this type.
		private double? usdVolumeTradedLong;
		[ProtoMember(27, Name = "usdVolumeTradedLong", IsRequired = false)]
		public double UsdVolumeTradedLong { get { return usdVolumeTradedLong ?? default(double); } set { usdVolumeTradedLong = value; } }
		public bool ShouldSerializeUsdVolumeTradedLong() => usdVolumeTradedLong != null;
		public void ResetUsdVolumeTradedLong() => usdVolumeTradedLong = null;

		private double? usdVolumeTradedShort;
		[ProtoMember(28, Name = "usdVolumeTradedShort", IsRequired = false)]
		public double UsdVolumeTradedShort { get { return usdVolumeTradedShort ?? default(double); } set { usdVolumeTradedShort = value; } }
		public bool ShouldSerializeUsdVolumeTradedShort() => usdVolumeTradedShort != null;
		public void ResetUsdVolumeTradedShort() => usdVolumeTradedShort = null;

		private long? grossProfitLong;
		[ProtoMember(29, Name = "grossProfitLong", IsRequired = false)]
		public long GrossProfitLong { get { return grossProfitLong ?? default(long); } set { grossProfitLong = value; } }
		public bool ShouldSerializeGrossProfitLong() => grossProfitLong != null;
		public void ResetGrossProfitLong() => grossProfitLong = null;

		private long? grossProfitShort;
		[ProtoMember(30, Name = "grossProfitShort", IsRequired = false)]
		public long GrossProfitShort { get { return grossProfitShort ?? default(long); } set { grossProfitShort = value; } }
		public bool ShouldSerializeGrossProfitShort() => grossProfitShort != null;
		public void ResetGrossProfitShort() => grossProfitShort = null;

		private long? grossLossLong;
		[ProtoMember(31, Name = "grossLossLong", IsRequired = false)]
		public long GrossLossLong { get { return grossLossLong ?? default(long); } set { grossLossLong = value; } }
		public bool ShouldSerializeGrossLossLong() => grossLossLong != null;
		public void ResetGrossLossLong() => grossLossLong = null;

		private long? grossLossShort;
		[ProtoMember(32, Name = "grossLossShort", IsRequired = false)]
		public long GrossLossShort { get { return grossLossShort ?? default(long); } set { grossLossShort = value; } }
		public bool ShouldSerializeGrossLossShort() => grossLossShort != null;
		public void ResetGrossLossShort() => grossLossShort = null;

		private double? mirroringCommissionsLong;
		[ProtoMember(33, Name = "mirroringCommissionsLong", IsRequired = false)]
		public double MirroringCommissionsLong { get { return mirroringCommissionsLong ?? default(double); } set { mirroringCommissionsLong = value; } }
		public bool ShouldSerializeMirroringCommissionsLong() => mirroringCommissionsLong != null;
		public void ResetMirroringCommissionsLong() => mirroringCommissionsLong = null;

		private double? mirroringCommissionsShort;
		[ProtoMember(34, Name = "mirroringCommissionsShort", IsRequired = false)]
		public double MirroringCommissionsShort { get { return mirroringCommissionsShort ?? default(double); } set { mirroringCommissionsShort = value; } }
		public bool ShouldSerializeMirroringCommissionsShort() => mirroringCommissionsShort != null;
		public void ResetMirroringCommissionsShort() => mirroringCommissionsShort = null;

		// The tags of the max and min net profit fields step by two (37, 39, 41, 43); a new field
		// needs a tag unused here and unused by the peers' schema.
		private long? maxNetProfitLong;
		[ProtoMember(37, Name = "maxNetProfitLong", IsRequired = false)]
		public long MaxNetProfitLong { get { return maxNetProfitLong ?? default(long); } set { maxNetProfitLong = value; } }
		public bool ShouldSerializeMaxNetProfitLong() => maxNetProfitLong != null;
		public void ResetMaxNetProfitLong() => maxNetProfitLong = null;

		private long? maxNetProfitShort;
		[ProtoMember(39, Name = "maxNetProfitShort", IsRequired = false)]
		public long MaxNetProfitShort { get { return maxNetProfitShort ?? default(long); } set { maxNetProfitShort = value; } }
		public bool ShouldSerializeMaxNetProfitShort() => maxNetProfitShort != null;
		public void ResetMaxNetProfitShort() => maxNetProfitShort = null;

		private long? minNetProfitLong;
		[ProtoMember(41, Name = "minNetProfitLong", IsRequired = false)]
		public long MinNetProfitLong { get { return minNetProfitLong ?? default(long); } set { minNetProfitLong = value; } }
		public bool ShouldSerializeMinNetProfitLong() => minNetProfitLong != null;
		public void ResetMinNetProfitLong() => minNetProfitLong = null;

		private long? minNetProfitShort;
		[ProtoMember(43, Name = "minNetProfitShort", IsRequired = false)]
		public long MinNetProfitShort { get { return minNetProfitShort ?? default(long); } set { minNetProfitShort = value; } }
		public bool ShouldSerializeMinNetProfitShort() => minNetProfitShort != null;
		public void ResetMinNetProfitShort() => minNetProfitShort = null;

		// Like the other doubles, an unset Variance reads 0.0, which cannot be told apart from a
		// real zero variance without ShouldSerializeVariance.
		private double? variance;
		[ProtoMember(45, Name = "variance", IsRequired = false)]
		public double Variance { get { return variance ?? default(double); } set { variance = value; } }
		public bool ShouldSerializeVariance() => variance != null;
		public void ResetVariance() => variance = null;

		private double? varianceNegative;
		[ProtoMember(46, Name = "varianceNegative", IsRequired = false)]
		public double VarianceNegative { get { return varianceNegative ?? default(double); } set { varianceNegative = value; } }
		public bool ShouldSerializeVarianceNegative() => varianceNegative != null;
		public void ResetVarianceNegative() => varianceNegative = null;

		// Exposed through IProtoMoneyDigits; an unset value reads 0 as uint, and the getter never
		// returns null.
		private uint? moneyDigits;
		[ProtoMember(47, Name = "moneyDigits", IsRequired = false)]
		public uint MoneyDigits { get { return moneyDigits ?? default(uint); } set { moneyDigits = value; } }
		public bool ShouldSerializeMoneyDigits() => moneyDigits != null;
		public void ResetMoneyDigits() => moneyDigits = null;

		// Passes every public value to the log builder, in alphabetical order of property name
		// rather than tag order. Each optional field is paired with its ShouldSerializeX result so
		// the builder receives presence along with the 0 default.
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Date and SymbolId go in without a flag because they are required and always present.
			// A new field has to be added to this chain by hand or it will be missing from the
			// logs.
			builder
					.Property(AverageTradeDurationLong, ShouldSerializeAverageTradeDurationLong())
					.Property(AverageTradeDurationShort, ShouldSerializeAverageTradeDurationShort())
					.Property(CommissionLong, ShouldSerializeCommissionLong())
					.Property(CommissionShort, ShouldSerializeCommissionShort())
					.Property(Date)
					.Property(GrossLossLong, ShouldSerializeGrossLossLong())
					.Property(GrossLossShort, ShouldSerializeGrossLossShort())
					.Property(GrossProfitLong, ShouldSerializeGrossProfitLong())
					.Property(GrossProfitShort, ShouldSerializeGrossProfitShort())
					.Property(LargestLosingTradeLong, ShouldSerializeLargestLosingTradeLong())
					.Property(LargestLosingTradeShort, ShouldSerializeLargestLosingTradeShort())
					.Property(LargestWinningTradeLong, ShouldSerializeLargestWinningTradeLong())
					.Property(LargestWinningTradeShort, ShouldSerializeLargestWinningTradeShort())
					.Property(LosingTradesLong, ShouldSerializeLosingTradesLong())
					.Property(LosingTradesShort, ShouldSerializeLosingTradesShort())
					.Property(MaxNetProfitLong, ShouldSerializeMaxNetProfitLong())
					.Property(MaxNetProfitShort, ShouldSerializeMaxNetProfitShort())
					.Property(MinNetProfitLong, ShouldSerializeMinNetProfitLong())
					.Property(MinNetProfitShort, ShouldSerializeMinNetProfitShort())
					.Property(MirroringCommissionsLong, ShouldSerializeMirroringCommissionsLong())
					.Property(MirroringCommissionsShort, ShouldSerializeMirroringCommissionsShort())
					.Property(MoneyDigits, ShouldSerializeMoneyDigits())
					.Property(NegativeNetProfitLong, ShouldSerializeNegativeNetProfitLong())
					.Property(NegativeNetProfitShort, ShouldSerializeNegativeNetProfitShort())
					.Property(PositiveNetProfitLong, ShouldSerializePositiveNetProfitLong())
					.Property(PositiveNetProfitShort, ShouldSerializePositiveNetProfitShort())
					.Property(SymbolId)
					.Property(TotalPipsWonLong, ShouldSerializeTotalPipsWonLong())
					.Property(TotalPipsWonShort, ShouldSerializeTotalPipsWonShort())
					.Property(UsdVolumeTradedLong, ShouldSerializeUsdVolumeTradedLong())
					.Property(UsdVolumeTradedShort, ShouldSerializeUsdVolumeTradedShort())
					.Property(Variance, ShouldSerializeVariance())
					.Property(VarianceNegative, ShouldSerializeVarianceNegative())
					.Property(WinningTradesLong, ShouldSerializeWinningTradesLong())
					.Property(WinningTradesShort, ShouldSerializeWinningTradesShort())
				;
		}

		// Satisfies IStampable<DateTime> by taking its stamp only from Date; no other field
		// affects the result.
		public DateTime GetCreationStamp()
		{
			// Date is passed to the helper unchanged, with no range check here, so any failure on
			// an out-of-range value comes from the helper.
			return UnixTimeFormatHelper.GetDateTimeFromMilliseconds(Date);
		}
	}
}
