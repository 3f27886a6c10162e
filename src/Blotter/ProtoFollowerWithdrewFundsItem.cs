/*
 * Defines the protobuf-net message for a follower withdrawing funds from a copied strategy. It
 * mirrors the added-funds layout, with WithdrawnAmount at tag 12. Tags 1 to 8 and 10 to 13 are
 * required and are always written, tag 9 is a repeated list, and tags 14 and 15 are optional,
 * backed by nullable fields. The presence methods serve both serialization and Log, so the two
 * agree on which digits were set. Extension data keeps unknown fields that are read.
 */
using System.Collections.Generic;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Blotter
{
    /// <summary>
    /// Used to carry over info when a follower has  withdrawn investment in the copied strategy
    /// </summary>
    [ProtoContract]
    public class ProtoFollowerWithdrewFundsItem : IExtensible, ILoggableProtoObject, IProtoMoneyDigits
    {

        #region Fields
        /// <summary>
        /// The tags here must stay the same as in the sibling follower messages for any code that
        /// maps between them by tag.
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
        /// Getter-only with an initializer, so it always exists. protobuf-net fills it in place
        /// when deserializing.
        /// </summary>
        [ProtoMember(9, Name = "roi")]
        public List<ProtoTWRoi> Roi { get; } = new List<ProtoTWRoi>();

        [ProtoMember(10, Name = "allTimeTWRoi", IsRequired = true)]
        public long AllTimeTWRoi { get; set; }

        [ProtoMember(11, Name = "providerUtcCreateTimestamp", IsRequired = true)]
        public long ProviderUtcCreateTimestamp { get; set; }

        /// <summary>
        /// Held as a signed long, while TotalInvestmentLive at tag 8 is unsigned. Required, so a
        /// withdrawal of 0 is still sent as tag 12.
        /// </summary>
        [ProtoMember(12, Name = "withdrawnAmount", IsRequired = true)]
        public long WithdrawnAmount { get; set; }

        [ProtoMember(13, Name = "investmentCurrency", IsRequired = true)]
        public string InvestmentCurrency { get; set; }

        /// <summary>
        /// For example, a fresh instance reads MoneyDigits as 0 and leaves out tag 14. After
        /// MoneyDigits = 2, both the getter and the serializer see 2.
        /// </summary>
        [ProtoMember(14, Name = "moneyDigits")]
        public uint MoneyDigits
        {
            get => __pbn__MoneyDigits.GetValueOrDefault();
            set => __pbn__MoneyDigits = value;
        }

        /// <summary>
        /// Has a separate nullable backing field, so its presence does not depend on MoneyDigits.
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
        /// Hands each optional digits value to the logger together with its ShouldSerialize flag.
        /// InvestmentCurrency is logged last, after tags 14 and 15.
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
                .Property(WithdrawnAmount, nameof(WithdrawnAmount))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
                .Property(DepositCurrencyDigits, ShouldSerializeDepositCurrencyDigits(), nameof(DepositCurrencyDigits))
                .Property(InvestmentCurrency, nameof(InvestmentCurrency));
        }

        #endregion


        #region Implementation of IExtensible

        /// <summary>
        /// Created lazily by GetExtensionObject only when createIfMissing is true.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        #endregion

        #region Implementation of IProtoMoneyDigits

        /// <summary>
        /// protobuf-net calls this by name before writing tag 14. ResetMoneyDigits clears the value
        /// back to absent.
        /// </summary>
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
        private uint? __pbn__MoneyDigits;

        /// <summary>
        /// Governs tag 15 in the same way, independently of MoneyDigits.
        /// </summary>
        public bool ShouldSerializeDepositCurrencyDigits() => __pbn__DepositCurrencyDigits != null;
        public void ResetDepositCurrencyDigits() => __pbn__DepositCurrencyDigits = null;
        private uint? __pbn__DepositCurrencyDigits;


        #endregion
    }
}
