/*
 * Carries trader, environment, currency, strategy provider, investment and follower fields as a
 * protobuf contract, and logs each of them. Seven required fields use plain auto-properties.
 * MoneyDigits is the only optional field, and it keeps a nullable backing value so that absence
 * can be told apart from zero.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Core.Protobuf;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Blotter
{
    [ProtoContract]
    [DebuggerDisplay(
        "DepositCurrency:{DepositCurrency};" +
        "Environment:{Environment};" +
        "Investment:{Investment};" +
        "MoneyDigits:{MoneyDigits};" +
        "StrategyFollowerId:{StrategyFollowerId};" +
        "StrategyProviderId:{StrategyProviderId};" +
        "StrategyProviderName:{StrategyProviderName};" +
        "TraderLogin:{TraderLogin}")]
    public class ProtoFollowingCreatedItem : IExtensible, ILoggableProtoObject, IProtoMoneyDigits
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Field numbers 1–8 form the wire contract. These tags differ from the matching fields in
        /// ProtoFollowingStartedItem, where MoneyDigits is 10.
        /// </summary>
        [ProtoMember(1, Name = "traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }
        [ProtoMember(2, Name = "environment", IsRequired = true)]
        public string Environment { get; set; }
        [ProtoMember(3, Name = "depositCurrency", IsRequired = true)]
        public string DepositCurrency { get; set; }
        [ProtoMember(4, Name = "strategyProviderId", IsRequired = true)]        
        public long StrategyProviderId { get; set; }
        [ProtoMember(5, Name = "strategyProviderName", IsRequired = true)]
        public string StrategyProviderName { get; set; }
        /// <summary>
        /// Stored as an unsigned whole number, so it cannot hold a negative amount.
        /// </summary>
        [ProtoMember(6, Name="investment", IsRequired = true)]        
        public ulong Investment { get; set; }
        [ProtoMember(7, Name = "strategyFollowerId", IsRequired = true)]
        public long StrategyFollowerId { get; set; }
        [ProtoMember(8, Name = "moneyDigits")] public uint MoneyDigits
        {
            // Returns 0 when the field never arrived, so a zero read here is ambiguous; check
            // ShouldSerializeMoneyDigits first.
            get => __pbn__MoneyDigits.GetValueOrDefault();
            set => __pbn__MoneyDigits = value;
        }
        private uint? __pbn__MoneyDigits;

        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;

        /// <summary>
        /// Makes the field absent again, so it is neither written nor flagged as present in the
        /// log.
        /// </summary>
        public void ResetMoneyDigits()
        {
            __pbn__MoneyDigits = null;
        }

        /// <summary>
        /// This is an explicit implementation. Entries go out in alphabetical order, and only
        /// MoneyDigits passes a presence flag.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(DepositCurrency, nameof(DepositCurrency))
            .Property(Environment, nameof(Environment))
            .Property(Investment, nameof(Investment))
            .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
            .Property(StrategyFollowerId, nameof(StrategyFollowerId))
            .Property(StrategyProviderId, nameof(StrategyProviderId))
            .Property(StrategyProviderName, nameof(StrategyProviderName))
            .Property(TraderLogin, nameof(TraderLogin));
    }
}
