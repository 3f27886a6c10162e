/*
 * Defines a protobuf-net message that pairs a period enum with four return-on-investment figures,
 * used as the items of the PeriodRoi list on the strategy provider message. All five members are
 * marked required, so each is written even when it is zero or default. Log reports them to a log
 * builder and sends the two balance-based figures through SecureProperty.
 */
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract()]
	[System.Diagnostics.DebuggerDisplay("BalanceRoi:{BalanceRoi};CommissionAdjustedBalanceRoi:{CommissionAdjustedBalanceRoi};CommissionAdjustedEquityRoi:{CommissionAdjustedEquityRoi};EquityRoi:{EquityRoi};Period:{Period}")]
	public class ProtoCHStrategyPeriodRoi : IExtensible, ILoggableProtoObject
	{
		IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		/// <summary>
		/// A fresh instance holds STRATEGY_PROVIDER_PERIOD_ROI_ALL, and since the member is
		/// required that value is written even if no period is ever assigned.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "period")]
		public ProtoCHStrategyPeriodType Period { get; set; } = ProtoCHStrategyPeriodType.STRATEGY_PROVIDER_PERIOD_ROI_ALL;

		[ProtoMember(2, IsRequired = true, Name = "balanceRoi")]
		public double BalanceRoi { get; set; }

		[ProtoMember(3, IsRequired = true, Name = "commissionAdjustedBalanceRoi")]
		public double CommissionAdjustedBalanceRoi { get; set; }

		[ProtoMember(4, IsRequired = true, Name = "equityRoi")]
		public double EquityRoi { get; set; }

		[ProtoMember(5, IsRequired = true, Name = "commissionAdjustedEquityRoi")]
		public double CommissionAdjustedEquityRoi { get; set; }
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.SecureProperty(BalanceRoi, nameof(BalanceRoi))
				.SecureProperty(CommissionAdjustedBalanceRoi, nameof(CommissionAdjustedBalanceRoi))
				.Property(CommissionAdjustedEquityRoi, nameof(CommissionAdjustedEquityRoi))
				.Property(EquityRoi, nameof(EquityRoi))
				.Property(Period, nameof(Period));
		}
	}
}
