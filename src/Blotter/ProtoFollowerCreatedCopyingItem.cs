/*
 * Records that a follower started copying a strategy provider. It carries provider and follower
 * logins, environments and names, investment amounts, return figures and digit counts as a
 * protobuf-net message, and logs them. Most members are required and are written even when zero.
 * Roi is a repeated field held in a read-only list. MoneyDigits and DepositCurrencyDigits are
 * optional, and their presence is tracked with nullable backing fields. Log reads every member and
 * passes presence flags for the two optional ones.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;

namespace Core.Protobuf.Blotter
{
    [ProtoContract]
    public class ProtoFollowerCreatedCopyingItem : IExtensible, ILoggableProtoObject, IProtoMoneyDigits
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = "strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = "strategyProviderName", IsRequired = true)]
        public string StrategyProviderName { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = "providerTraderLogin", IsRequired = true)]
        public long ProviderTraderLogin { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = "providerEnvironment", IsRequired = true)]
        public string ProviderEnvironment { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = "followerTraderLogin", IsRequired = true)]
        public long FollowerTraderLogin { get; set; }

        [global::ProtoBuf.ProtoMember(6, Name = "followerEnvironment", IsRequired = true)]
        public string FollowerEnvironment { get; set; }

        [global::ProtoBuf.ProtoMember(7, Name = "followerNickname", IsRequired = true)]
        public string FollowerNickname { get; set; }

        [global::ProtoBuf.ProtoMember(8, Name = "totalInvestmentLive", IsRequired = true)]
        public ulong TotalInvestmentLive { get; set; }

        /// <summary>
        /// The list is created with the object and has no setter, so it is never null. protobuf-net
        /// adds decoded entries to this same instance, and an empty list writes nothing for field
        /// 9.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = "roi")]
        public List<ProtoTWRoi> Roi { get; } = new List<ProtoTWRoi>();


        [global::ProtoBuf.ProtoMember(10, Name = "allTimeTWRoi", IsRequired = true)]
        public long AllTimeTWRoi { get; set; }

        [global::ProtoBuf.ProtoMember(11, Name = "providerUtcCreateTimestamp", IsRequired = true)]
        public long ProviderUtcCreateTimestamp { get; set; }

        [global::ProtoBuf.ProtoMember(12, Name = "investedAmount", IsRequired = true)]
        public long InvestedAmount { get; set; }

        [global::ProtoBuf.ProtoMember(13, Name = "investmentCurrency", IsRequired = true)]
        public string InvestmentCurrency { get; set; }

        [global::ProtoBuf.ProtoMember(14, Name = "moneyDigits")]
        public uint MoneyDigits
        {
            // An unset value reads as 0. Only ShouldSerializeMoneyDigits separates that from an
            // explicit 0.
            get => __pbn__MoneyDigits ?? default(uint);
            set => __pbn__MoneyDigits = value;
        }
        /// <summary>
        /// protobuf-net calls this to decide whether field 14 is written. ResetMoneyDigits makes it
        /// return false again.
        /// </summary>
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;

        [global::ProtoBuf.ProtoMember(15, Name = "depositCurrencyDigits")]
        public uint DepositCurrencyDigits
        {
            // Follows the same presence rule as MoneyDigits: it reads 0 when unset, and field 15
            // is written only after a value is assigned.
            get => __pbn__DepositCurrencyDigits ?? default(uint);
            set => __pbn__DepositCurrencyDigits = value;
        }
        public bool ShouldSerializeDepositCurrencyDigits() => __pbn__DepositCurrencyDigits != null;
        public void ResetDepositCurrencyDigits() => __pbn__DepositCurrencyDigits = null;

        /// <summary>
        /// Logs in field-number order, except that the two digit counts come before
        /// InvestmentCurrency. Roi goes through ListProperty with ListPropertyOptions.LogAll. The
        /// required scalars are passed without presence flags.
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


#pragma warning disable CS1591, CS0612, CS3021, IDE1006
        /// <summary>
        /// Holds fields read from the wire that this contract does not declare, so they survive a
        /// round trip.
        /// </summary>
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null means the field was never set, which is what ShouldSerializeMoneyDigits tests.
        /// </summary>
        private uint? __pbn__MoneyDigits;
        private uint? __pbn__DepositCurrencyDigits;
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
    }
}
