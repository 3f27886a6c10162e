/*
 * Describes a strategy provider as a protobuf-net message: identity, naming, status flags, account
 * figures and ROI values, plus nested follower statistics and a list of per-period ROI entries.
 * Most members are required and always written. The members without IsRequired are FollowersStats,
 * the two lists, and three scalars kept in nullable backing fields whose ShouldSerialize methods
 * tell protobuf-net whether to write them. The lists are get-only and created with the instance,
 * so deserialization fills them in place. Log hands all 25 members to a log builder in
 * alphabetical order, with Balance and UserNickname going through SecureProperty.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract()]
	[System.Diagnostics.DebuggerDisplay("Balance:{Balance};CommissionAdjustedRoi:{CommissionAdjustedRoi};CommissionAdjustedRoiEquityBased:{CommissionAdjustedRoiEquityBased};CommissionRate:{CommissionRate};CtidTraderAccountId:{CtidTraderAccountId};Deleted:{Deleted};DepositCurrency:{DepositCurrency};Disabled:{Disabled};FollowersStats:{FollowersStats};Leverage:{Leverage};LeverageInCents:{LeverageInCents};Live:{Live};PeriodRoi:{PeriodRoi};PlantId:{PlantId};PlantStatus:{PlantStatus};Rank:{Rank};Roi:{Roi};RoiEquityBased:{RoiEquityBased};Status:{Status};StrategyProviderId:{StrategyProviderId};StrategyProviderName:{StrategyProviderName};TraderRegistrationTimestamp:{TraderRegistrationTimestamp};TradingStyle:{TradingStyle};UserNickname:{UserNickname};UtcCreateTimestamp:{UtcCreateTimestamp}")]
	public class ProtoCHStrategyProvider : IExtensible, ILoggableProtoObject
	{
		/// <summary>
		/// Created lazily through GetExtensionObject; protobuf-net keeps fields with unrecognized
		/// tag numbers here so they survive a read-then-write round trip.
		/// </summary>
		IExtension extensionObject;
		/// <summary>
		/// Null means never set or reset. The public property reads null as 0.0, so only
		/// ShouldSerializeRoiEquityBased can tell an unset value from a real zero.
		/// </summary>
		double? roiEquityBased;
		double? commissionAdjustedRoiEquityBased;
		/// <summary>
		/// Same nullable pattern: assigning 0 makes ShouldSerializeLeverageInCents true, so 0 is
		/// written. ResetLeverageInCents puts it back to null, and then nothing is written.
		/// </summary>
		int? leverageInCents;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		/// <summary>
		/// id of the strategy provider. Not the same id as Trader.traderId.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "strategyProviderId")]
		public long StrategyProviderId { get; set; }
		/// <summary>
		/// id of the trader (account) of the strategy provider.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "ctidTraderAccountId")]
		public long CtidTraderAccountId { get; set; }
		/// <summary>
		/// name of the strategy provider.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "strategyProviderName")]
		public string StrategyProviderName { get; set; }
		/// <summary>
		/// commission rate per monthly increase of the balance.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "commissionRate")]
		public int CommissionRate { get; set; }
		/// <summary>
		/// Required, so it is written even as 0; Log formats it through TimestampProperty rather
		/// than as a plain number.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = "utcCreateTimestamp")]
		public long UtcCreateTimestamp { get; set; }
		/// <summary>
		/// trading styles.
		/// </summary>
		[ProtoMember(6, Name = "tradingStyle")]
		public List<ProtoCHTradingStyle> TradingStyle { get; } = new List<ProtoCHTradingStyle>();

		/// <summary>
		/// A new instance starts at STRATEGY_PROVIDER_STATUS_CREATED, and because the member is
		/// required that value is sent even when no status was assigned.
		/// </summary>
		[ProtoMember(7, IsRequired = true, Name = "status")]
		public ProtoCHStrategyProviderStatus Status { get; set; } = ProtoCHStrategyProviderStatus.STRATEGY_PROVIDER_STATUS_CREATED;

		[ProtoMember(8, IsRequired = true, Name = "live")]
		public bool Live { get; set; }

		[ProtoMember(9, IsRequired = true, Name = "deleted")]
		public bool Deleted { get; set; }

		[ProtoMember(10, IsRequired = true, Name = "disabled")]
		public bool Disabled { get; set; }

		[ProtoMember(11, IsRequired = true, Name = "userNickname")]
		public string UserNickname { get; set; }

		[ProtoMember(12, IsRequired = true, Name = "plantId")]
		public string PlantId { get; set; }

		[ProtoMember(13, IsRequired = true, Name = "depositCurrency")]
		public string DepositCurrency { get; set; }

		[ProtoMember(14, IsRequired = true, Name = "traderRegistrationTimestamp")]
		public long TraderRegistrationTimestamp { get; set; }

		[ProtoMember(15, IsRequired = true, Name = "leverage")]
		public int Leverage { get; set; }

		[ProtoMember(16, IsRequired = true, Name = "rank")]
		public long Rank { get; set; }

		[ProtoMember(17, IsRequired = true, Name = "balance")]
		public long Balance { get; set; }

		/// <summary>
		/// Tag numbers are the wire identity shared with peers. Renumbering a member breaks
		/// decoding of messages built with the old numbers, even though the property name stays the
		/// same.
		/// </summary>
		[ProtoMember(20, IsRequired = true, Name = "roi")]
		public double Roi { get; set; }

		[ProtoMember(21, IsRequired = true, Name = "commissionAdjustedRoi")]
		public double CommissionAdjustedRoi { get; set; }

		/// <summary>
		/// Starts at PLANT_STATUS_UNKNOWN and, being required, is always written.
		/// </summary>
		[ProtoMember(22, IsRequired = true, Name = "plantStatus")]
		public ProtoCHPlantStatus PlantStatus { get; set; } = ProtoCHPlantStatus.PLANT_STATUS_UNKNOWN;

		/// <summary>
		/// Nested message with no IsRequired flag. If left null it is omitted from the wire, and a
		/// reader that finds no tag 23 leaves it null, so consumers must check it before reading
		/// the counts.
		/// </summary>
		[ProtoMember(23, Name = "followersStats")]
		public ProtoCHStrategyProviderFollowersStats FollowersStats { get; set; }

		[ProtoMember(24, Name = "roiEquityBased")]
		public double RoiEquityBased { get => roiEquityBased.GetValueOrDefault(); set => roiEquityBased = value; }
		/// <summary>Gets or sets a value indicating whether RoiEquityBased is set.</summary>
		public bool ShouldSerializeRoiEquityBased() => roiEquityBased.HasValue;
		/// <summary>Resets RoiEquityBased to its default value.</summary>
		public void ResetRoiEquityBased() => roiEquityBased = null;

		[ProtoMember(25, Name = "commissionAdjustedRoiEquityBased")]
		public double CommissionAdjustedRoiEquityBased { get => commissionAdjustedRoiEquityBased.GetValueOrDefault(); set => commissionAdjustedRoiEquityBased = value; }
		/// <summary>Gets or sets a value indicating whether CommissionAdjustedRoiEquityBased is set.</summary>
		public bool ShouldSerializeCommissionAdjustedRoiEquityBased() => commissionAdjustedRoiEquityBased.HasValue;
		/// <summary>Resets CommissionAdjustedRoiEquityBased to its default value.</summary>
		public void ResetCommissionAdjustedRoiEquityBased() => commissionAdjustedRoiEquityBased = null;

		/// <summary>
		/// Get-only and created with the instance, so it is never null. protobuf-net appends
		/// decoded entries to this list, and an empty list writes no tag 26 at all.
		/// </summary>
		[ProtoMember(26, Name = "periodRoi")]
		public List<ProtoCHStrategyPeriodRoi> PeriodRoi { get; } = new List<ProtoCHStrategyPeriodRoi>();

		/// <summary>
		/// Sits beside the required Leverage. Only this one can be absent, and its ShouldSerialize
		/// result is what Log receives to know whether it was set.
		/// </summary>
		[ProtoMember(27, Name = "leverageInCents")]
		public int LeverageInCents { get => leverageInCents.GetValueOrDefault(); set => leverageInCents = value; }
		/// <summary>Gets or sets a value indicating whether LeverageInCents is set.</summary>
		public bool ShouldSerializeLeverageInCents() => leverageInCents.HasValue;
		/// <summary>Resets LeverageInCents to its default value.</summary>
		public void ResetLeverageInCents() => leverageInCents = null;
		/// <summary>
		/// Optional scalars pass their ShouldSerialize result alongside the value, so the builder
		/// knows whether the field was set. Lists go through ListProperty and the two timestamps
		/// through TimestampProperty.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.SecureProperty(Balance, nameof(Balance))
				.Property(CommissionAdjustedRoi, nameof(CommissionAdjustedRoi))
				.Property(CommissionAdjustedRoiEquityBased, ShouldSerializeCommissionAdjustedRoiEquityBased(), nameof(CommissionAdjustedRoiEquityBased))
				.Property(CommissionRate, nameof(CommissionRate))
				.Property(CtidTraderAccountId, nameof(CtidTraderAccountId))
				.Property(Deleted, nameof(Deleted))
				.Property(DepositCurrency, nameof(DepositCurrency))
				.Property(Disabled, nameof(Disabled))
				.Property(FollowersStats, nameof(FollowersStats))
				.Property(Leverage, nameof(Leverage))
				.Property(LeverageInCents, ShouldSerializeLeverageInCents(), nameof(LeverageInCents))
				.Property(Live, nameof(Live))
				.ListProperty(PeriodRoi, nameof(PeriodRoi))
				.Property(PlantId, nameof(PlantId))
				.Property(PlantStatus, nameof(PlantStatus))
				.Property(Rank, nameof(Rank))
				.Property(Roi, nameof(Roi))
				.Property(RoiEquityBased, ShouldSerializeRoiEquityBased(), nameof(RoiEquityBased))
				.Property(Status, nameof(Status))
				.Property(StrategyProviderId, nameof(StrategyProviderId))
				.Property(StrategyProviderName, nameof(StrategyProviderName))
				.TimestampProperty(TraderRegistrationTimestamp, nameof(TraderRegistrationTimestamp))
				.ListProperty(TradingStyle, nameof(TradingStyle))
				.SecureProperty(UserNickname, nameof(UserNickname))
				.TimestampProperty(UtcCreateTimestamp, nameof(UtcCreateTimestamp));
		}
	}
}
