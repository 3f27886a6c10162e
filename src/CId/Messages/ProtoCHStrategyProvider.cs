/*
 * Describes a strategy provider as a protobuf-net message: identity, status flags, account
 * figures, returns and follower statistics. Most scalars are required and written on every
 * serialize. The two equity-based returns keep nullable backing fields with ShouldSerialize and
 * Reset pairs to track presence. FollowersStats is an optional nested message, and TradingStyle
 * and PeriodRoi are repeated fields held in getter-only lists. Unknown tags are kept in the
 * extension object, and Log passes every property to a log builder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
  [ProtoContract]
  [DebuggerDisplay(@"Balance:{Balance};BalanceInUsd:{BalanceInUsd};CommissionAdjustedRoi:{CommissionAdjustedRoi};CommissionAdjustedRoiEquityBased:{CommissionAdjustedRoiEquityBased};CommissionRate:{CommissionRate};CtidTraderAccountId:{CtidTraderAccountId};Deleted:{Deleted};DepositCurrency:{DepositCurrency};Disabled:{Disabled};FollowersStats:{FollowersStats};Leverage:{Leverage};Live:{Live};PeriodRoi:{PeriodRoi};PlantId:{PlantId};PlantStatus:{PlantStatus};Rank:{Rank};Roi:{Roi};RoiEquityBased:{RoiEquityBased};Status:{Status};StrategyProviderId:{StrategyProviderId};StrategyProviderName:{StrategyProviderName};TraderRegistrationTimestamp:{TraderRegistrationTimestamp};TradingStyle:{TradingStyle};UserNickname:{UserNickname};UtcCreateTimestamp:{UtcCreateTimestamp}")]
  public class ProtoCHStrategyProvider: IExtensible, ILoggableProtoObject
  {
    /// <summary>
    /// Created lazily, so that unknown fields survive being read and written again.
    /// </summary>
    private IExtension __pbn__extensionData;
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }
    
    [ProtoMember(1, Name = @"strategyProviderId", IsRequired = true)]
    public long StrategyProviderId { get; set; }
    
    [ProtoMember(2, Name = @"ctidTraderAccountId", IsRequired = true)]
    public long CtidTraderAccountId { get; set; }
    
    [ProtoMember(3, Name = @"strategyProviderName", IsRequired = true)]
    public string StrategyProviderName { get; set; }
    
    [ProtoMember(4, Name = @"commissionRate", IsRequired = true)]
    public int CommissionRate { get; set; }
    
    /// <summary>
    /// The list is created once and the readonly field is never reassigned, so TradingStyle is
    /// never null. protobuf-net fills tag 6 by appending to this list, so merging into an existing
    /// instance adds to its items rather than replacing them.
    /// </summary>
    private readonly List<ProtoCHTradingStyle> _tradingStyle = new List<ProtoCHTradingStyle>();

    [ProtoMember(6, Name = @"tradingStyle")]
    public List<ProtoCHTradingStyle> TradingStyle
    {
      get { return _tradingStyle; }
    }
    
    /// <summary>
    /// Declared after tag 6 but numbered 5. On the wire, tags identify members, not the order in
    /// which they are declared.
    /// </summary>
    [ProtoMember(5, Name = @"utcCreateTimestamp", IsRequired = true)]
    public long UtcCreateTimestamp { get; set; }
    
    /// <summary>
    /// A new instance starts at STRATEGY_PROVIDER_STATUS_CREATED. Because the field is required,
    /// that value is sent unless Status is assigned.
    /// </summary>
    [ProtoMember(7, Name = @"status", IsRequired = true)]
    public ProtoCHStrategyProviderStatus Status { get; set; } = ProtoCHStrategyProviderStatus.STRATEGY_PROVIDER_STATUS_CREATED;
    
    [ProtoMember(8, Name = @"live", IsRequired = true)]
    public bool Live { get; set; }

    /// <summary>
    /// Marked obsolete yet still required, so it is serialized in every message and also logged.
    /// Code that reads or assigns it gets compiler warnings. It starts at PLANT_STATUS_UNKNOWN.
    /// </summary>
    [ObsoleteAttribute]
    [ProtoMember(22, Name = @"plantStatus", IsRequired = true)]
    public ProtoCHPlantStatus PlantStatus { get; set; } = ProtoCHPlantStatus.PLANT_STATUS_UNKNOWN;
    
    [ProtoMember(9, Name = @"deleted", IsRequired = true)]
    public bool Deleted { get; set; }
    
    [ProtoMember(10, Name = @"disabled", IsRequired = true)]
    public bool Disabled { get; set; }
    
    [ProtoMember(11, Name = @"userNickname", IsRequired = true)]
    public string UserNickname { get; set; }
    
    [ProtoMember(12, Name = @"plantId", IsRequired = true)]
    public string PlantId { get; set; }
    
    [ProtoMember(13, Name = @"depositCurrency", IsRequired = true)]
    public string DepositCurrency { get; set; }
    
    [ProtoMember(14, Name = @"traderRegistrationTimestamp", IsRequired = true)]
    public long TraderRegistrationTimestamp { get; set; }
    
    [ProtoMember(15, Name = @"leverage", IsRequired = true)]
    public int Leverage { get; set; }
    
    [ProtoMember(16, Name = @"rank", IsRequired = true)]
    public long Rank { get; set; }
    
    [ProtoMember(17, Name = @"balance", IsRequired = true)]
    public long Balance { get; set; }
    
    [ProtoMember(18, Name = @"balanceInUsd", IsRequired = true)]
    public long BalanceInUsd { get; set; }
    
    [ProtoMember(20, Name = @"roi", IsRequired = true)]
    public double Roi { get; set; }

    /// <summary>
    /// Optional counterpart of Roi. Unset reads as 0.0, the same as a genuine zero return, so
    /// ShouldSerializeRoiEquityBased is the only way to tell whether tag 24 arrived or was set.
    /// </summary>
    private double? __pbn__RoiEquityBased;
    [ProtoMember(24, IsRequired = false, Name = @"roiEquityBased")]
    public double RoiEquityBased
    {
      get { return __pbn__RoiEquityBased ?? default(double); }
      set { __pbn__RoiEquityBased = value; }
    }
    public bool ShouldSerializeRoiEquityBased() => __pbn__RoiEquityBased != null;
    public void ResetRoiEquityBased() => __pbn__RoiEquityBased = null;
    
    [ProtoMember(21, Name = @"commissionAdjustedRoi", IsRequired = true)]
    public double CommissionAdjustedRoi { get; set; }
    
    /// <summary>
    /// Same presence pattern as RoiEquityBased, here for tag 25, alongside the required
    /// CommissionAdjustedRoi.
    /// </summary>
    private double? __pbn__CommissionAdjustedRoiEquityBased;
    [ProtoMember(25, IsRequired = false, Name = @"commissionAdjustedRoiEquityBased")]
    public double CommissionAdjustedRoiEquityBased
    {
      get { return __pbn__CommissionAdjustedRoiEquityBased ?? default(double); }
      set { __pbn__CommissionAdjustedRoiEquityBased = value; }
    }
    public bool ShouldSerializeCommissionAdjustedRoiEquityBased() => __pbn__CommissionAdjustedRoiEquityBased != null;
    public void ResetCommissionAdjustedRoiEquityBased() => __pbn__CommissionAdjustedRoiEquityBased = null;
    
    /// <summary>
    /// Not required and has no initializer, so it is null unless it is assigned or read from the
    /// wire. protobuf-net skips a null nested message when writing, and Log receives the null as it
    /// is.
    /// </summary>
    [ProtoMember(23, Name = @"followersStats", DataFormat = DataFormat.Default)]
    public ProtoCHStrategyProviderFollowersStats FollowersStats { get; set; }
    
    /// <summary>
    /// Holds one entry per period. Like TradingStyle, the list is readonly, never null, and
    /// appended to during deserialization.
    /// </summary>
    private readonly List<ProtoCHStrategyPeriodRoi> _periodRoi = new List<ProtoCHStrategyPeriodRoi>();

    [ProtoMember(26, Name = @"periodRoi")]
    public List<ProtoCHStrategyPeriodRoi> PeriodRoi
    {
      get { return _periodRoi; }
    }

    /// <summary>
    /// Balance, BalanceInUsd and UserNickname go through SecureProperty, both lists through
    /// ListProperty with ListPropertyOptions.None, and the two timestamps through
    /// TimestampProperty. Only the two optional returns pass a presence flag.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
          .SecureProperty(Balance, nameof(Balance))
          .SecureProperty(BalanceInUsd, nameof(BalanceInUsd))
          .Property(CommissionAdjustedRoi, nameof(CommissionAdjustedRoi))
          .Property(CommissionAdjustedRoiEquityBased, ShouldSerializeCommissionAdjustedRoiEquityBased(), nameof(CommissionAdjustedRoiEquityBased))
          .Property(CommissionRate, nameof(CommissionRate))
          .Property(CtidTraderAccountId, nameof(CtidTraderAccountId))
          .Property(Deleted, nameof(Deleted))
          .Property(DepositCurrency, nameof(DepositCurrency))
          .Property(Disabled, nameof(Disabled))
          .Property(FollowersStats, nameof(FollowersStats))
          .Property(Leverage, nameof(Leverage))
          .Property(Live, nameof(Live))
          .ListProperty(PeriodRoi, nameof(PeriodRoi), ListPropertyOptions.None)
          .Property(PlantId, nameof(PlantId))
          .Property(PlantStatus, nameof(PlantStatus))
          .Property(Rank, nameof(Rank))
          .Property(Roi, nameof(Roi))
          .Property(RoiEquityBased, ShouldSerializeRoiEquityBased(), nameof(RoiEquityBased))
          .Property(Status, nameof(Status))
          .Property(StrategyProviderId, nameof(StrategyProviderId))
          .Property(StrategyProviderName, nameof(StrategyProviderName))
          .TimestampProperty(TraderRegistrationTimestamp, nameof(TraderRegistrationTimestamp))
          .ListProperty(TradingStyle, nameof(TradingStyle), ListPropertyOptions.None)
          .SecureProperty(UserNickname, nameof(UserNickname))
          .TimestampProperty(UtcCreateTimestamp, nameof(UtcCreateTimestamp))
      ;
    }
  }

}
