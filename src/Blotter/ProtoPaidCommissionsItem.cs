/*
 * Holds a paid-commissions record as a protobuf-net message and logs it. The record covers trader
 * and environment, strategy provider, balance and currency, the management, performance and volume
 * fees, a total fee, a balance history id and a follower id. Every member is required and is
 * written even when zero or false, except VolumeFee and MoneyDigits. Those two keep nullable
 * backing fields so the object records whether they were set, and Log passes them with their
 * presence flags.
 */
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Blotter
{
    [ProtoContract]
    public class ProtoPaidCommissionsItem : IExtensible, ILoggableProtoObject, IProtoMoneyDigits
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = "traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = "environment", IsRequired = true)]
        public string Environment { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = "live", IsRequired = true)]
        public bool Live { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = "strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = "strategyProviderName", IsRequired = true)]
        public string StrategyProviderName { get; set; }

        [global::ProtoBuf.ProtoMember(6, Name = "balance", IsRequired = true)]
        public long Balance { get; set; }

        [global::ProtoBuf.ProtoMember(7, Name = "currency", IsRequired = true)]
        public string Currency { get; set; }

        [global::ProtoBuf.ProtoMember(8, Name = "managementFee", IsRequired = true)]
        public long ManagementFee { get; set; }

        [global::ProtoBuf.ProtoMember(9, Name = "performanceFee", IsRequired = true)]
        public long PerformanceFee { get; set; }

        /// <summary>
        /// This field is optional, unlike ManagementFee and PerformanceFee. An unset volume fee
        /// reads as 0, so check ShouldSerializeVolumeFee before treating 0 as a real fee.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = "volumeFee")]
        public long VolumeFee
        {
            get => __pbn__VolumeFee ?? default(long);
            set => __pbn__VolumeFee = value;
        }
        public bool ShouldSerializeVolumeFee() => __pbn__VolumeFee != null;
        public void ResetVolumeFee() => __pbn__VolumeFee = null;

        /// <summary>
        /// TotalFee is transmitted as its own value. Nothing in this class computes it from the
        /// individual fees, so it is only as consistent as the sender made it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name = "totalFee", IsRequired = true)]
        public long TotalFee { get; set; }

        [global::ProtoBuf.ProtoMember(12, Name = "balanceHistoryId", IsRequired = true)]
        public string BalanceHistoryId { get; set; }

        [global::ProtoBuf.ProtoMember(13, Name = "followerId", IsRequired = true)]
        public long FollowerId { get; set; }

        /// <summary>
        /// Optional: it reads 0 when unset and is written as field 14 only after a value is
        /// assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, Name = "moneyDigits")]
        public uint MoneyDigits
        {
            get => __pbn__MoneyDigits ?? default(uint);
            set => __pbn__MoneyDigits = value;
        }
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;

        /// <summary>
        /// Logs the total and balance details first, then provider and fees, then trader and
        /// follower. Only VolumeFee and MoneyDigits carry presence flags, because every other
        /// member is required.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(TotalFee, nameof(TotalFee))
                .Property(BalanceHistoryId, nameof(BalanceHistoryId))
                .Property(Balance, nameof(Balance))
                .Property(Currency, nameof(Currency))
                .Property(StrategyProviderName, nameof(StrategyProviderName))
                .Property(StrategyProviderId, nameof(StrategyProviderId))
                .Property(ManagementFee, nameof(ManagementFee))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
                .Property(PerformanceFee, nameof(PerformanceFee))
                .Property(VolumeFee, ShouldSerializeVolumeFee(), nameof(VolumeFee))
                .Property(TraderLogin, nameof(TraderLogin))
                .Property(Environment, nameof(Environment))
                .Property(FollowerId, nameof(FollowerId))
                .Property(Live, nameof(Live));
        }

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Nullable backing fields for the two optional members. Null means not set and keeps the
        /// field out of the serialized message.
        /// </summary>
        private long? __pbn__VolumeFee;
        private uint? __pbn__MoneyDigits;
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
    }
}
