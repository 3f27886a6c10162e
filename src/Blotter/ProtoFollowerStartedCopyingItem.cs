/*
 * Defines the protobuf-net message for a follower starting to copy a strategy provider. It matches
 * the added-funds message tag for tag, except that tag 12 holds InvestedAmount. Required members
 * are written even when they hold defaults. The two digits members are optional and are tracked
 * through nullable fields that the ShouldSerialize methods expose to both the serializer and Log.
 * Unknown fields that are read are kept through IExtensible.
 */
using System.Collections.Generic;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Blotter
{
    /// <summary>
    /// Used to carry over info when a follower has started copying a strategy provider
    /// </summary>
    [ProtoContract]
    public class ProtoFollowerStartedCopyingItem : IExtensible, ILoggableProtoObject, IProtoMoneyDigits
    {
        #region Fields
        /// <summary>
        /// Tag 1 is part of the wire contract that other messages in this namespace repeat.
        /// Changing the number here alone would make this message disagree with them.
        /// </summary>
        [ProtoMember(1, Name = "strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }

        [ProtoMember(2, Name = "strategyProviderName", IsRequired = true)]
        public string StrategyProviderName { get; set; }

        [ProtoMember(3, Name = "providerTraderLogin", IsRequired = true)]
        public long ProviderTraderLogin { get; set; }

        [ProtoMember(4, Name = "providerEnvironment", IsRequired = true)]
        public string ProviderEnvironment { get; set; }

        [ProtoMember(5, Name = "followerTraderLogin", IsRequired = true)]
        public long FollowerTraderLogin { get; set; }

        [ProtoMember(6, Name = "followerEnvironment", IsRequired = true)]
        public string FollowerEnvironment { get; set; }

        [ProtoMember(7, Name = "followerNickname", IsRequired = true)]
        public string FollowerNickname { get; set; }

        [ProtoMember(8, Name = "totalInvestmentLive", IsRequired = true)]
        public ulong TotalInvestmentLive { get; set; }

        /// <summary>
        /// Created up front and never replaced, so readers can enumerate it without a null check.
        /// Decoding appends to it, so reusing an instance for a second read adds to any items
        /// already present.
        /// </summary>
        [ProtoMember(9, Name = "roi")]
        public List<ProtoTWRoi> Roi { get; } = new List<ProtoTWRoi>();

        [ProtoMember(10, Name = "allTimeTWRoi", IsRequired = true)]
        public long AllTimeTWRoi { get; set; }

        [ProtoMember(11, Name = "providerUtcCreateTimestamp", IsRequired = true)]
        public long ProviderUtcCreateTimestamp { get; set; }

        /// <summary>
        /// A signed long, while TotalInvestmentLive at tag 8 is an unsigned ulong. Converting
        /// between the two needs a range check, because a negative value has no ulong form.
        /// </summary>
        [ProtoMember(12, Name = "investedAmount", IsRequired = true)]
        public long InvestedAmount { get; set; }

        [ProtoMember(13, Name = "investmentCurrency", IsRequired = true)]
        public string InvestmentCurrency { get; set; }

        /// <summary>
        /// The getter hides absence as 0. Callers who need to tell "not sent" from "sent as 0" must
        /// call ShouldSerializeMoneyDigits.
        /// </summary>
        [ProtoMember(14, Name = "moneyDigits")]
        public uint MoneyDigits
        {
            get => __pbn__MoneyDigits.GetValueOrDefault();
            set => __pbn__MoneyDigits = value;
        }

        /// <summary>
        /// Works the same way as MoneyDigits but on its own backing field, so one of the two can be
        /// present while the other is absent.
        /// </summary>
        [ProtoMember(15, Name = "depositCurrencyDigits")]
        public uint DepositCurrencyDigits
        {
            get => __pbn__DepositCurrencyDigits.GetValueOrDefault();
            set => __pbn__DepositCurrencyDigits = value;
        }

        #endregion


        #region Public methods

        /// <summary>
        /// Emits the fields in a fixed chain. Each optional digits value goes with its presence
        /// flag, and InvestmentCurrency comes after the digits, not in tag order.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(StrategyProviderId, nameof(StrategyProviderId))
                .Property(StrategyProviderName, nameof(StrategyProviderName))
                .Property(ProviderTraderLogin, nameof(ProviderTraderLogin))
                .Property(ProviderEnvironment, nameof(ProviderEnvironment))
                .Property(FollowerTraderLogin, nameof(FollowerTraderLogin))
                .Property(FollowerEnvironment, nameof(FollowerEnvironment))
                .Property(FollowerNickname, nameof(FollowerNickname))
                .Property(TotalInvestmentLive, nameof(TotalInvestmentLive))
                .ListProperty(Roi, nameof(Roi), ListPropertyOptions.LogAll)
                .Property(AllTimeTWRoi, nameof(AllTimeTWRoi))
                .Property(ProviderUtcCreateTimestamp, nameof(ProviderUtcCreateTimestamp))
                .Property(InvestedAmount, nameof(InvestedAmount))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
                .Property(DepositCurrencyDigits, ShouldSerializeDepositCurrencyDigits(), nameof(DepositCurrencyDigits))
                .Property(InvestmentCurrency, nameof(InvestmentCurrency));
        }

        #endregion


        #region Implementation of IExtensible

        /// <summary>
        /// Filled only on request, through GetExtensionObject with createIfMissing set to true.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        #endregion

        #region Implementation of IProtoMoneyDigits

        /// <summary>
        /// This is what decides whether tag 14 is serialized. ResetMoneyDigits returns it to false.
        /// </summary>
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
        private uint? __pbn__MoneyDigits;

        /// <summary>
        /// Drives tag 15 the same way. Reset clears only this field, not MoneyDigits.
        /// </summary>
        public bool ShouldSerializeDepositCurrencyDigits() => __pbn__DepositCurrencyDigits != null;
        public void ResetDepositCurrencyDigits() => __pbn__DepositCurrencyDigits = null;
        private uint? __pbn__DepositCurrencyDigits;


        #endregion
    }
}
