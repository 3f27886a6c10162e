/*
 * Defines a protobuf-net message describing a strategy provider: thirteen required fields, a
 * repeated list of ProtoJMPeriodTWRoi entries, and twenty-four optional fields whose presence is
 * tracked apart from their value. Each optional value lives in a nullable backing field. Its
 * getter substitutes zero, false or an empty string when that field is null, its ShouldSerialize
 * method tells protobuf-net whether to write the tag, and its Reset method returns it to unset.
 * Log passes every member, with those presence flags, to a log builder in alphabetical order of
 * name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using Core.Protobuf.Common.Extensions;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// Tag numbers are each field's identity on the wire, so changing one breaks compatibility with
    /// existing data. Declarations run in tag order, which jumps from 12 to 14, while the debugger
    /// string and Log list names alphabetically.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("Balance:{Balance};CommissionRate:{CommissionRate};Deleted:{Deleted};DepositCurrency:{DepositCurrency};DepositCurrencyDigits:{DepositCurrencyDigits};Description:{Description};Disabled:{Disabled};Environment:{Environment};HasOpenPositions:{HasOpenPositions};HideOpenPositions:{HideOpenPositions};LastDealTimestamp:{LastDealTimestamp};LeverageInCents:{LeverageInCents};Live:{Live};LiveFollowersCount:{LiveFollowersCount};LiveOnly:{LiveOnly};LoginForFees:{LoginForFees};ManagementFee:{ManagementFee};MinInvestment:{MinInvestment};MinInvestmentInUsd:{MinInvestmentInUsd};MirroringFundsInUsd:{MirroringFundsInUsd};MoneyDigits:{MoneyDigits};PerformanceFee:{PerformanceFee};PeriodTWRoi:{PeriodTWRoi};PlantId:{PlantId};PlantStatus:{PlantStatus};PrivacySettings:{PrivacySettings};ProviderAllTimeTWRoi:{ProviderAllTimeTWRoi};Rank:{Rank};ShowOpenPositions:{ShowOpenPositions};Status:{Status};StrategyProviderId:{StrategyProviderId};StrategyProviderName:{StrategyProviderName};TotalMarginCalculationType:{TotalMarginCalculationType};TraderLogin:{TraderLogin};TraderRegistrationTimestamp:{TraderRegistrationTimestamp};UserId:{UserId};UserNickname:{UserNickname};UtcCreateTimestamp:{UtcCreateTimestamp}")]
    public class ProtoJMStrategyProvider : IExtensible, ILoggableProtoObject, IProtoMoneyDigits
    {
        /// <summary>
        /// Keeps fields read from the wire whose tags this contract does not declare, so
        /// protobuf-net can write them out again with the object.
        /// </summary>
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Each nullable field below backs the optional property with the same suffix. Null is the
        /// only state in which that tag is left out of the output, so assigning any value, even 0
        /// or false, makes it present.
        /// </summary>
        private long? __pbn__ProviderAllTimeTWRoi;
        private long? __pbn__MirroringFundsInUsd;
        private bool? __pbn__Deleted;
        private bool? __pbn__Disabled;
        /// <summary>
        /// This and __pbn__Environment use null for unset; an empty string stored here still counts
        /// as present and is written.
        /// </summary>
        private string __pbn__Description;
        private int? __pbn__ManagementFee;
        private int? __pbn__PerformanceFee;
        private long? __pbn__MinInvestment;
        /// <summary>
        /// When this or another enum-typed backing field is null, the getter yields default of the
        /// enum type, which is its member with numeric value 0.
        /// </summary>
        private ProtoJMPrivacySettings? __pbn__PrivacySettings;
        private bool? __pbn__HideOpenPositions;
        private ProtoJMTotalMarginCalculationType? __pbn__TotalMarginCalculationType;
        private ProtoJMProviderStatus? __pbn__Status;
        private long? __pbn__LastDealTimestamp;
        private bool? __pbn__LiveOnly;
        private long? __pbn__LoginForFees;
        private ProtoJMVisibility? __pbn__ShowOpenPositions;
        private uint? __pbn__MoneyDigits;
        private uint? __pbn__DepositCurrencyDigits;
        private string __pbn__Environment;
        private long? __pbn__MinInvestmentInUsd;
        private int? __pbn__Rank;
        private int? __pbn__LiveFollowersCount;
        private long? __pbn__UserId;
        private bool? __pbn__HasOpenPositions;

        /// <summary>
        /// With createIfMissing false callers can probe for extension data without allocating; with
        /// true the store is created on first use.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Tags 1 to 12 and 14 are required: protobuf-net writes them every time, even when they
        /// hold 0, false or the initial value, so they have no ShouldSerialize or Reset pair.
        /// </summary>
        [ProtoMember(1, Name = "strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }

        [ProtoMember(2, Name = "traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        [ProtoMember(3, Name = "strategyProviderName", IsRequired = true)]
        public string StrategyProviderName { get; set; }

        [ProtoMember(4, Name = "commissionRate", IsRequired = true)]
        public int CommissionRate { get; set; }

        [ProtoMember(5, Name = "utcCreateTimestamp", IsRequired = true)]
        public long UtcCreateTimestamp { get; set; }

        [ProtoMember(6, Name = "live", IsRequired = true)]
        public bool Live { get; set; }

        /// <summary>
        /// UserNickname is one of two members, with Balance, that Log passes to SecureProperty
        /// rather than Property.
        /// </summary>
        [ProtoMember(7, Name = "userNickname", IsRequired = true)]
        public string UserNickname { get; set; }

        [ProtoMember(8, Name = "plantId", IsRequired = true)]
        public string PlantId { get; set; }

        [ProtoMember(9, Name = "depositCurrency", IsRequired = true)]
        public string DepositCurrency { get; set; }

        [ProtoMember(10, Name = "traderRegistrationTimestamp", IsRequired = true)]
        public long TraderRegistrationTimestamp { get; set; }

        [ProtoMember(11, Name = "leverageInCents", IsRequired = true)]
        public long LeverageInCents { get; set; }

        [ProtoMember(12, Name = "balance", IsRequired = true)]
        public long Balance { get; set; }

        /// <summary>
        /// A new instance starts with PLANT_STATUS_FULL rather than the enum's zero value; because
        /// the tag is required it is always written, and a value read from the wire replaces it.
        /// </summary>
        [ProtoMember(14, Name = "plantStatus", IsRequired = true)]
        public ProtoCHPlantStatus PlantStatus { get; set; } = ProtoCHPlantStatus.PLANT_STATUS_FULL;

        /// <summary>
        /// Obsolete only raises compiler warnings at use sites; tag 15 is still read, written when
        /// present and logged like any other optional field. The same holds for Deleted, Disabled,
        /// MinInvestment and HideOpenPositions.
        /// </summary>
        [ProtoMember(15, Name = "providerAllTimeTWRoi")]
        [Obsolete]
        public long ProviderAllTimeTWRoi
        {
            get { return __pbn__ProviderAllTimeTWRoi ?? default; }
            set { __pbn__ProviderAllTimeTWRoi = value; }
        }

        /// <summary>
        /// protobuf-net matches ShouldSerialize plus the property name and omits tag 15 when this
        /// returns false; every optional member here has such a method paired with a Reset method.
        /// </summary>
        public bool ShouldSerializeProviderAllTimeTWRoi()
            => __pbn__ProviderAllTimeTWRoi != null;
        public void ResetProviderAllTimeTWRoi()
            => __pbn__ProviderAllTimeTWRoi = null;

        [ProtoMember(16, Name = "mirroringFundsInUsd")]
        public long MirroringFundsInUsd
        {
            get { return __pbn__MirroringFundsInUsd ?? default; }
            set { __pbn__MirroringFundsInUsd = value; }
        }

        public bool ShouldSerializeMirroringFundsInUsd()
            => __pbn__MirroringFundsInUsd != null;
        public void ResetMirroringFundsInUsd()
            => __pbn__MirroringFundsInUsd = null;

        [ProtoMember(17, Name = "deleted")]
        [Obsolete]
        public bool Deleted
        {
            get { return __pbn__Deleted ?? default; }
            set { __pbn__Deleted = value; }
        }

        public bool ShouldSerializeDeleted()
            => __pbn__Deleted != null;
        public void ResetDeleted()
            => __pbn__Deleted = null;

        [ProtoMember(18, Name = "disabled")]
        [Obsolete]
        public bool Disabled
        {
            get { return __pbn__Disabled ?? default; }
            set { __pbn__Disabled = value; }
        }

        public bool ShouldSerializeDisabled()
            => __pbn__Disabled != null;
        public void ResetDisabled()
            => __pbn__Disabled = null;

        [ProtoMember(19, Name = "description")]
        [DefaultValue("")]
        public string Description
        {
            // Assigning null through the setter has the same effect as ResetDescription: the field
            // becomes null, the getter returns an empty string and tag 19 is not written.
            // Assigning an empty string instead keeps it present and writes it.
            get { return __pbn__Description ?? ""; }
            set { __pbn__Description = value; }
        }

        public bool ShouldSerializeDescription()
            => __pbn__Description != null;
        public void ResetDescription()
            => __pbn__Description = null;

        [ProtoMember(20, Name = "managementFee")]
        public int ManagementFee
        {
            get { return __pbn__ManagementFee ?? default; }
            set { __pbn__ManagementFee = value; }
        }

        public bool ShouldSerializeManagementFee()
            => __pbn__ManagementFee != null;
        public void ResetManagementFee()
            => __pbn__ManagementFee = null;

        [ProtoMember(21, Name = "performanceFee")]
        public int PerformanceFee
        {
            get { return __pbn__PerformanceFee ?? default; }
            set { __pbn__PerformanceFee = value; }
        }

        public bool ShouldSerializePerformanceFee()
            => __pbn__PerformanceFee != null;
        public void ResetPerformanceFee()
            => __pbn__PerformanceFee = null;

        [ProtoMember(22, Name = "minInvestment")]
        [Obsolete]
        public long MinInvestment
        {
            get { return __pbn__MinInvestment ?? default; }
            set { __pbn__MinInvestment = value; }
        }

        public bool ShouldSerializeMinInvestment()
            => __pbn__MinInvestment != null;
        public void ResetMinInvestment()
            => __pbn__MinInvestment = null;

        [ProtoMember(23, Name = "privacySettings")]
        [DefaultValue(ProtoJMPrivacySettings.NO_LIMITS)]
        public ProtoJMPrivacySettings PrivacySettings
        {
            get { return __pbn__PrivacySettings ?? default; }
            set { __pbn__PrivacySettings = value; }
        }

        public bool ShouldSerializePrivacySettings()
            => __pbn__PrivacySettings != null;
        public void ResetPrivacySettings()
            => __pbn__PrivacySettings = null;

        [ProtoMember(24, Name = "hideOpenPositions")]
        [Obsolete]
        public bool HideOpenPositions
        {
            get { return __pbn__HideOpenPositions ?? default; }
            set { __pbn__HideOpenPositions = value; }
        }

        public bool ShouldSerializeHideOpenPositions()
            => __pbn__HideOpenPositions != null;
        public void ResetHideOpenPositions()
            => __pbn__HideOpenPositions = null;

        [ProtoMember(25, Name = "totalMarginCalculationType")]
        [DefaultValue(ProtoJMTotalMarginCalculationType.MAX)]
        public ProtoJMTotalMarginCalculationType TotalMarginCalculationType
        {
            get { return __pbn__TotalMarginCalculationType ?? default; }
            set { __pbn__TotalMarginCalculationType = value; }
        }

        public bool ShouldSerializeTotalMarginCalculationType()
            => __pbn__TotalMarginCalculationType != null;
        public void ResetTotalMarginCalculationType()
            => __pbn__TotalMarginCalculationType = null;

        [ProtoMember(26, Name = "status")]
        [DefaultValue(ProtoJMProviderStatus.PROVIDER_STARTED)]
        public ProtoJMProviderStatus Status
        {
            // If a message arrives without tag 26, Status reads as the zero enum value and
            // ShouldSerializeStatus is false, so serializing the object again still omits tag 26.
            get { return __pbn__Status ?? default; }
            set { __pbn__Status = value; }
        }

        public bool ShouldSerializeStatus()
            => __pbn__Status != null;
        public void ResetStatus()
            => __pbn__Status = null;

        /// <summary>
        /// Unlike the two required timestamps, Log passes this one to TimestampProperty together
        /// with its presence flag.
        /// </summary>
        [ProtoMember(27, Name = "lastDealTimestamp")]
        public long LastDealTimestamp
        {
            get { return __pbn__LastDealTimestamp ?? default; }
            set { __pbn__LastDealTimestamp = value; }
        }

        public bool ShouldSerializeLastDealTimestamp()
            => __pbn__LastDealTimestamp != null;
        public void ResetLastDealTimestamp()
            => __pbn__LastDealTimestamp = null;

        [ProtoMember(28, Name = "liveOnly")]
        public bool LiveOnly
        {
            get { return __pbn__LiveOnly ?? default; }
            set { __pbn__LiveOnly = value; }
        }

        public bool ShouldSerializeLiveOnly()
            => __pbn__LiveOnly != null;
        public void ResetLiveOnly()
            => __pbn__LiveOnly = null;

        /// <summary>
        /// Get-only and created with the instance, so it is never null; deserialization appends
        /// each repeated tag 29 entry to this list, an empty list writes nothing, and Log hands it
        /// to ListProperty.
        /// </summary>
        [ProtoMember(29, Name = "periodTWRoi")]
        public List<ProtoJMPeriodTWRoi> PeriodTWRoi { get; } = new List<ProtoJMPeriodTWRoi>();

        [ProtoMember(30, Name = "loginForFees")]
        public long LoginForFees
        {
            get { return __pbn__LoginForFees ?? default; }
            set { __pbn__LoginForFees = value; }
        }

        public bool ShouldSerializeLoginForFees()
            => __pbn__LoginForFees != null;
        public void ResetLoginForFees()
            => __pbn__LoginForFees = null;

        [ProtoMember(31, Name = "showOpenPositions")]
        [DefaultValue(ProtoJMVisibility.TO_ALL)]
        public ProtoJMVisibility ShowOpenPositions
        {
            get { return __pbn__ShowOpenPositions ?? default; }
            set { __pbn__ShowOpenPositions = value; }
        }

        public bool ShouldSerializeShowOpenPositions()
            => __pbn__ShowOpenPositions != null;
        public void ResetShowOpenPositions()
            => __pbn__ShowOpenPositions = null;

        /// <summary>
        /// MoneyDigits and DepositCurrencyDigits are unsigned, so no negative count can be stored;
        /// an unset value reads as 0.
        /// </summary>
        [ProtoMember(32, Name = "moneyDigits")]
        public uint MoneyDigits
        {
            get { return __pbn__MoneyDigits ?? default; }
            set { __pbn__MoneyDigits = value; }
        }

        public bool ShouldSerializeMoneyDigits()
            => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits()
            => __pbn__MoneyDigits = null;

        [ProtoMember(33, Name = "depositCurrencyDigits")]
        public uint DepositCurrencyDigits
        {
            get { return __pbn__DepositCurrencyDigits ?? default; }
            set { __pbn__DepositCurrencyDigits = value; }
        }

        public bool ShouldSerializeDepositCurrencyDigits()
            => __pbn__DepositCurrencyDigits != null;
        public void ResetDepositCurrencyDigits()
            => __pbn__DepositCurrencyDigits = null;

        [ProtoMember(34, Name = "environment")]
        [DefaultValue("")]
        public string Environment
        {
            // Like Description, the getter never returns null; setting null marks tag 34 as unset
            // again.
            get { return __pbn__Environment ?? ""; }
            set { __pbn__Environment = value; }
        }

        public bool ShouldSerializeEnvironment()
            => __pbn__Environment != null;
        public void ResetEnvironment()
            => __pbn__Environment = null;

        [ProtoMember(35, Name = "minInvestmentInUsd")]
        public long MinInvestmentInUsd
        {
            get { return __pbn__MinInvestmentInUsd ?? default; }
            set { __pbn__MinInvestmentInUsd = value; }
        }

        public bool ShouldSerializeMinInvestmentInUsd()
            => __pbn__MinInvestmentInUsd != null;
        public void ResetMinInvestmentInUsd()
            => __pbn__MinInvestmentInUsd = null;

        [ProtoMember(36, Name = "rank")]
        public int Rank
        {
            get { return __pbn__Rank ?? default; }
            set { __pbn__Rank = value; }
        }

        public bool ShouldSerializeRank()
            => __pbn__Rank != null;
        public void ResetRank()
            => __pbn__Rank = null;

        [ProtoMember(37, Name = "liveFollowersCount")]
        public int LiveFollowersCount
        {
            get { return __pbn__LiveFollowersCount ?? default; }
            set { __pbn__LiveFollowersCount = value; }
        }

        public bool ShouldSerializeLiveFollowersCount()
            => __pbn__LiveFollowersCount != null;
        public void ResetLiveFollowersCount()
            => __pbn__LiveFollowersCount = null;

        [ProtoMember(38, Name = "userId")]
        public long UserId
        {
            // An unset UserId reads as 0, so callers must check ShouldSerializeUserId before
            // treating 0 as a real id.
            get { return __pbn__UserId ?? default; }
            set { __pbn__UserId = value; }
        }

        public bool ShouldSerializeUserId()
            => __pbn__UserId != null;
        public void ResetUserId()
            => __pbn__UserId = null;

        [ProtoMember(39, Name = "hasOpenPositions")]
        public bool HasOpenPositions
        {
            get { return __pbn__HasOpenPositions ?? default; }
            set { __pbn__HasOpenPositions = value; }
        }

        public bool ShouldSerializeHasOpenPositions()
            => __pbn__HasOpenPositions != null;
        public void ResetHasOpenPositions()
            => __pbn__HasOpenPositions = null;


            /// <summary>
            /// Optional members pass their ShouldSerialize result so the builder can tell unset
            /// from a stored zero, while required members pass no flag. Timestamps go through
            /// TimestampProperty, Balance and UserNickname through SecureProperty, and PeriodTWRoi
            /// through ListProperty.
            /// </summary>
            void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.SecureProperty(Balance, nameof(Balance))
                  .Property(CommissionRate, nameof(CommissionRate))
                  .Property(Deleted, ShouldSerializeDeleted(), nameof(Deleted))
                  .Property(DepositCurrency, nameof(DepositCurrency))
                  .Property(DepositCurrencyDigits, ShouldSerializeDepositCurrencyDigits(), nameof(DepositCurrencyDigits))
                  .Property(Description, ShouldSerializeDescription(), nameof(Description))
                  .Property(Disabled, ShouldSerializeDisabled(), nameof(Disabled))
                  .Property(Environment, ShouldSerializeEnvironment(), nameof(Environment))
                  .Property(HasOpenPositions, ShouldSerializeHasOpenPositions(), nameof(HasOpenPositions))
                  .Property(HideOpenPositions, ShouldSerializeHideOpenPositions(), nameof(HideOpenPositions))
                  .TimestampProperty(LastDealTimestamp, ShouldSerializeLastDealTimestamp(), nameof(LastDealTimestamp))
                  .Property(LeverageInCents, nameof(LeverageInCents))
                  .Property(Live, nameof(Live))
                  .Property(LiveFollowersCount, ShouldSerializeLiveFollowersCount(), nameof(LiveFollowersCount))
                  .Property(LiveOnly, ShouldSerializeLiveOnly(), nameof(LiveOnly))
                  .Property(LoginForFees, ShouldSerializeLoginForFees(), nameof(LoginForFees))
                  .Property(ManagementFee, ShouldSerializeManagementFee(), nameof(ManagementFee))
                  .Property(MinInvestment, ShouldSerializeMinInvestment(), nameof(MinInvestment))
                  .Property(MinInvestmentInUsd, ShouldSerializeMinInvestmentInUsd(), nameof(MinInvestmentInUsd))
                  .Property(MirroringFundsInUsd, ShouldSerializeMirroringFundsInUsd(), nameof(MirroringFundsInUsd))
                  .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
                  .Property(PerformanceFee, ShouldSerializePerformanceFee(), nameof(PerformanceFee))
                  .ListProperty(PeriodTWRoi, nameof(PeriodTWRoi))
                  .Property(PlantId, nameof(PlantId))
                  .Property(PlantStatus, nameof(PlantStatus))
                  .Property(PrivacySettings, ShouldSerializePrivacySettings(), nameof(PrivacySettings))
                  .Property(ProviderAllTimeTWRoi, ShouldSerializeProviderAllTimeTWRoi(), nameof(ProviderAllTimeTWRoi))
                  .Property(Rank, ShouldSerializeRank(), nameof(Rank))
                  .Property(ShowOpenPositions, ShouldSerializeShowOpenPositions(), nameof(ShowOpenPositions))
                  .Property(Status, ShouldSerializeStatus(), nameof(Status))
                  .Property(StrategyProviderId, nameof(StrategyProviderId))
                  .Property(StrategyProviderName, nameof(StrategyProviderName))
                  .Property(TotalMarginCalculationType, ShouldSerializeTotalMarginCalculationType(), nameof(TotalMarginCalculationType))
                  .Property(TraderLogin, nameof(TraderLogin))
                  .TimestampProperty(TraderRegistrationTimestamp, nameof(TraderRegistrationTimestamp))
                  .Property(UserId, ShouldSerializeUserId(), nameof(UserId))
                  .SecureProperty(UserNickname, nameof(UserNickname))
                  .TimestampProperty(UtcCreateTimestamp, nameof(UtcCreateTimestamp));
    }
}
