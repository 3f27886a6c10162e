/*
 * Defines the protobuf-net message for a follower adding funds to a copied strategy. It has
 * fifteen tagged members: tags 1 to 8 and 10 to 13 are marked required and are written even when
 * they hold default values, tag 9 is a repeated list, and tags 14 and 15 are optional values kept
 * in nullable backing fields. The ShouldSerialize and Reset pairs tell protobuf-net whether those
 * two optional members are present, and Log reads the same flags, so its output matches what goes
 * on the wire. Fields that the contract does not declare are kept in the extension object when a
 * message is read.
 */
using System.Collections.Generic;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Blotter
{
    /// <summary>
    /// Used to carry over info when a follower has topped up investment in the copied strategy
    /// </summary>
    [ProtoContract]
    public class ProtoFollowerAddedFundsItem : IExtensible, ILoggableProtoObject, IProtoMoneyDigits
    {
        #region Fields
        /// <summary>
        /// Fields are identified on the wire by these tag numbers, not by property names, so
        /// renumbering a member stops messages written with the old numbers from reading correctly.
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
        /// The list is getter-only and created at construction, so it is never null. protobuf-net
        /// adds decoded items to this existing list, and an empty list writes nothing for tag 9.
        /// </summary>
        [ProtoMember(9, Name = "roi")]
        public List<ProtoTWRoi> Roi { get; } = new List<ProtoTWRoi>();

        [ProtoMember(10, Name = "allTimeTWRoi", IsRequired = true)]
        public long AllTimeTWRoi { get; set; }

        [ProtoMember(11, Name = "providerUtcCreateTimestamp", IsRequired = true)]
        public long ProviderUtcCreateTimestamp { get; set; }

        [ProtoMember(12, Name = "additionalInvestedAmount", IsRequired = true)]
        public long AdditionalInvestedAmount { get; set; }

        [ProtoMember(13, Name = "investmentCurrency", IsRequired = true)]
        public string InvestmentCurrency { get; set; }

        /// <summary>
        /// An unset value reads as 0 and is not written. Setting any value, even 0, marks it
        /// present; for example, assigning 0 makes ShouldSerializeMoneyDigits return true, and tag
        /// 14 is sent carrying 0.
        /// </summary>
        [ProtoMember(14, Name = "moneyDigits")]
        public uint MoneyDigits
        {
            get => __pbn__MoneyDigits.GetValueOrDefault();
            set => __pbn__MoneyDigits = value;
        }

        [ProtoMember(15, Name = "depositCurrencyDigits")]
        public uint DepositCurrencyDigits
        {
            get => __pbn__DepositCurrencyDigits.GetValueOrDefault();
            set => __pbn__DepositCurrencyDigits = value;
        }

        #endregion


        #region Public methods

        /// <summary>
        /// Each optional digits value is passed together with its presence flag instead of as a
        /// bare number. The log order differs from the tag order: InvestmentCurrency (tag 13) is
        /// logged last.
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
                .Property(AdditionalInvestedAmount, nameof(AdditionalInvestedAmount))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
                .Property(DepositCurrencyDigits, ShouldSerializeDepositCurrencyDigits(), nameof(DepositCurrencyDigits))
                .Property(InvestmentCurrency, nameof(InvestmentCurrency));
        }

        #endregion


        #region Implementation of IExtensible

        /// <summary>
        /// This stays null until GetExtensionObject is called with createIfMissing set to true.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        #endregion

        #region Implementation of IProtoMoneyDigits

        /// <summary>
        /// protobuf-net finds this method by naming convention and calls it before writing tag 14.
        /// Reset makes the member absent again, after which the getter returns 0.
        /// </summary>
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
        private uint? __pbn__MoneyDigits;

        public bool ShouldSerializeDepositCurrencyDigits() => __pbn__DepositCurrencyDigits != null;
        public void ResetDepositCurrencyDigits() => __pbn__DepositCurrencyDigits = null;
        private uint? __pbn__DepositCurrencyDigits;


        #endregion
    }
}
