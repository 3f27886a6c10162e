namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;

    using ProtoBuf;

    using System;

    /// <summary>
    /// One deal placed by a referred trader, with its broker commission figures. Only Rebate and
    /// MoneyDigits are optional.
    /// </summary>
    [ProtoContract]
    public class ProtoIntroducingBrokerDeal : IExtensible, ILoggableProtoObject, IStampable<DateTime>, IId, IProtoMoneyDigits
    {
        private IExtension _extensionData;
        private long? _rebate;
        private uint? _moneyDigits;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        [ProtoMember(1, Name = @"dealId", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long DealId { get; set; }

        [ProtoMember(2, Name = @"login", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long Login { get; set; }

        [ProtoMember(3, Name = @"symbolId", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long SymbolId { get; set; }

        [ProtoMember(4, Name = @"filledVolume", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long FilledVolume { get; set; }

        [ProtoMember(5, Name = @"executionTimestamp", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long ExecutionTimestamp { get; set; }

        /// <summary>
        /// The commission and markup amounts are integers. MoneyDigits presumably gives their
        /// decimal scale, through IProtoMoneyDigits.
        /// </summary>
        [ProtoMember(6, Name = @"introducingBrokerCommission", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long IntroducingBrokerCommission { get; set; }

        [ProtoMember(7, Name = @"pocketCommission", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long PocketCommission { get; set; }

        [ProtoMember(8, Name = @"pocketMarkup", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long PocketMarkup { get; set; }

        [ProtoMember(9, Name = @"ibCommissionsPaid", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public bool IbCommissionsPaid { get; set; }

        [ProtoMember(10, Name = @"rebate", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        public long Rebate
        {
            // An unset rebate reads as 0, the same as a zero rebate; check ShouldSerializeRebate
            // to tell them apart.
            get => _rebate ?? default(long);
            set => _rebate = value;
        }

        public bool ShouldSerializeRebate() => _rebate != null;
        public void ResetRebate() => _rebate = null;


        [ProtoMember(11, Name = @"moneyDigits", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        public uint MoneyDigits
        {
            get => _moneyDigits ?? default(uint);
            set => _moneyDigits = value;
        }

        public bool ShouldSerializeMoneyDigits() => _moneyDigits != null;
        public void ResetMoneyDigits() => _moneyDigits = null;

        /// <summary>
        /// Identity is the deal id, which is required, so it is always present after
        /// deserialization.
        /// </summary>
        public long GetId() => DealId;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Unlike the trader record, no field here is masked in the log.
            protoLogger
                .Property(DealId, nameof(DealId))
                .Property(ExecutionTimestamp, nameof(ExecutionTimestamp))
                .Property(FilledVolume, nameof(FilledVolume))
                .Property(IbCommissionsPaid, nameof(IbCommissionsPaid))
                .Property(IntroducingBrokerCommission, nameof(IntroducingBrokerCommission))
                .Property(PocketCommission, nameof(PocketCommission))
                .Property(PocketMarkup, nameof(PocketMarkup))
                .Property(SymbolId, nameof(SymbolId))
                .Property(Login, nameof(Login))
                .Property(Rebate, ShouldSerializeRebate(), nameof(Rebate))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits));
        }

        /// <summary>
        /// ExecutionTimestamp is read as Unix milliseconds, and it serves as the creation stamp.
        /// </summary>
        public DateTime GetCreationStamp() => UnixTimeFormatHelper.GetDateTimeFromMilliseconds(ExecutionTimestamp);
    }
}
