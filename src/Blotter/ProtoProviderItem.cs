/*
 * Describes a strategy provider as a protobuf-net message: trader login, environment, live flag,
 * deposit currency, provider id and name, fee levels, return figures, creation timestamp and
 * minimum investment. Required members are written even when zero or false. MinInvestment,
 * MoneyDigits and MinInvestmentInUsd are optional, each backed by a nullable field that tells set
 * from unset, and Roi is a repeated field in a read-only list. Log can be reached only through
 * ILoggableProtoObject and reads all of these members, including the obsolete MinInvestment.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Core.Protobuf.Blotter
{
    /// <summary>
    /// The debugger summary lists every scalar member. For unset optional fields it shows the
    /// getter's 0, not their absence.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("AllTimeTWRoi:{AllTimeTWRoi};DepositCurrency:{DepositCurrency};Environment:{Environment};Live:{Live};ManagementFee:{ManagementFee};MinInvestment:{MinInvestment};MinInvestmentInUsd:{MinInvestmentInUsd};MoneyDigits:{MoneyDigits};PerformanceFee:{PerformanceFee};Roi:{Roi};StrategyProviderId:{StrategyProviderId};StrategyProviderName:{StrategyProviderName};TraderLogin:{TraderLogin};UtcCreateTimestamp:{UtcCreateTimestamp};VolumeFee:{VolumeFee}")]
    public class ProtoProviderItem : IExtensible, ILoggableProtoObject, IProtoMoneyDigits
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = "traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = "environment", IsRequired = true)]
        public string Environment { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = "live", IsRequired = true)]
        public bool Live { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = "depositCurrency", IsRequired = true)]
        public string DepositCurrency { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = "strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }

        [global::ProtoBuf.ProtoMember(6, Name = "strategyProviderName", IsRequired = true)]
        public string StrategyProviderName { get; set; }

        /// <summary>
        /// Marked obsolete but still a contract member, so protobuf-net keeps reading and writing
        /// field 7 when it is present. MinInvestmentInUsd at field 15 is a separate optional value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = "minInvestment")]
        [Obsolete]
        public long MinInvestment
        {
            get => __pbn__MinInvestment ?? default(long);
            set => __pbn__MinInvestment = value;
        }
        public bool ShouldSerializeMinInvestment() => __pbn__MinInvestment != null;
        public void ResetMinInvestment() => __pbn__MinInvestment = null;

        [global::ProtoBuf.ProtoMember(8, Name = "performanceFee", IsRequired = true)]
        public long PerformanceFee { get; set; }

        [global::ProtoBuf.ProtoMember(9, Name = "managementFee", IsRequired = true)]
        public long ManagementFee { get; set; }

        /// <summary>
        /// Required here, whereas the two commission records treat volumeFee as optional.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = "volumeFee", IsRequired = true)]
        public long VolumeFee { get; set; }

        /// <summary>
        /// The list has no setter and is never null. protobuf-net appends decoded entries to this
        /// instance, so merging into an existing object adds to its entries instead of replacing
        /// them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name = "roi")]
        public List<ProtoTWRoi> Roi { get; } = new List<ProtoTWRoi>();

        [global::ProtoBuf.ProtoMember(12, Name = "allTimeTWRoi", IsRequired = true)]
        public long AllTimeTWRoi { get; set; }

        [global::ProtoBuf.ProtoMember(13, Name = "utcCreateTimestamp", IsRequired = true)]
        public long UtcCreateTimestamp { get; set; }

        [global::ProtoBuf.ProtoMember(14, Name = "moneyDigits")]
        public uint MoneyDigits
        {
            get => __pbn__MoneyDigits ?? default(uint);
            set => __pbn__MoneyDigits = value;
        }
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;

        /// <summary>
        /// Optional: it reads 0 when unset, and ShouldSerializeMinInvestmentInUsd is the only way
        /// to tell that from an explicit 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, Name = "minInvestmentInUsd")]
        public long MinInvestmentInUsd
        {
            get => __pbn__MinInvestmentInUsd ?? default(long);
            set => __pbn__MinInvestmentInUsd = value;
        }
        public bool ShouldSerializeMinInvestmentInUsd() => __pbn__MinInvestmentInUsd != null;
        public void ResetMinInvestmentInUsd() => __pbn__MinInvestmentInUsd = null;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Backing store for the obsolete MinInvestment. Null keeps field 7 out of the output.
        /// </summary>
        private long? __pbn__MinInvestment;
        private uint? __pbn__MoneyDigits;
        private long? __pbn__MinInvestmentInUsd;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Members are logged in name order. UtcCreateTimestamp goes through TimestampProperty,
            // and Roi goes through ListProperty with no options, unlike the LogAll option used for
            // the follower record.
            builder
                .Property(AllTimeTWRoi, nameof(AllTimeTWRoi))
                .Property(DepositCurrency, nameof(DepositCurrency))
                .Property(Environment, nameof(Environment))
                .Property(Live, nameof(Live))
                .Property(ManagementFee, nameof(ManagementFee))
                .Property(MinInvestment, ShouldSerializeMinInvestment(), nameof(MinInvestment))
                .Property(MinInvestmentInUsd, ShouldSerializeMinInvestmentInUsd(), nameof(MinInvestmentInUsd))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
                .Property(PerformanceFee, nameof(PerformanceFee))
                .ListProperty(Roi, nameof(Roi))
                .Property(StrategyProviderId, nameof(StrategyProviderId))
                .Property(StrategyProviderName, nameof(StrategyProviderName))
                .Property(TraderLogin, nameof(TraderLogin))
                .TimestampProperty(UtcCreateTimestamp, nameof(UtcCreateTimestamp))
                .Property(VolumeFee, nameof(VolumeFee));
        }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
    }
}
