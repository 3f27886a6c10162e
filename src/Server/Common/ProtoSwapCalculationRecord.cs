/*
 * Records two swap amounts with a creation time as a protobuf message, plus an optional deposit
 * currency and money digits. The optional members use nullable backing fields with
 * ShouldSerialize/Reset pairs, so protobuf-net writes them only once they are assigned. Log passes
 * each pair's set flag to the builder, so a reader of the log can tell an unset member from a zero
 * or empty one.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;

    using ProtoBuf;

    using System.ComponentModel;

    [ProtoContract]
    public class ProtoSwapCalculationRecord : IExtensible, ILoggableProtoObject, IProtoMoneyDigits
    {
        private IExtension _extensionData;
        /// <summary>
        /// A null backing field means the optional member is absent. The getters turn null into ""
        /// or 0.
        /// </summary>
        private string _depositCurrency;
        private uint? _moneyDigits;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionData, createIfMissing);

        /// <summary>
        /// The three leading members are required and are written even when 0.
        /// </summary>
        [ProtoMember(1, Name = @"chargedSwap", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long ChargedSwap { get; set; }

        [ProtoMember(2, Name = @"currentSwap", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long CurrentSwap { get; set; }

        [ProtoMember(3, Name = @"createTimestamp", IsRequired = true)] // Warning! If changing this - double check IsRequired flag
        public long CreateTimestamp { get; set; }

        [ProtoMember(4, Name = @"depositCurrency", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        [System.ComponentModel.DefaultValue("")]
        public string DepositCurrency
        {
            // Returns "" for an unset currency, matching the DefaultValue attribute. Callers
            // cannot tell unset from empty through this getter, only through
            // ShouldSerializeDepositCurrency.
            get => _depositCurrency ?? "";
            set => _depositCurrency = value;
        }

        /// <summary>
        /// Assigning "" makes the field non-null, so it is then written. ResetDepositCurrency
        /// brings back the unwritten state.
        /// </summary>
        public bool ShouldSerializeDepositCurrency() => _depositCurrency != null;
        public void ResetDepositCurrency() => _depositCurrency = null;


        [ProtoMember(5, Name = @"moneyDigits", IsRequired = false)] // Warning! If changing this - double check IsRequired flag
        public uint MoneyDigits
        {
            // An unset MoneyDigits reads as 0. For example, a record decoded without tag 5 returns
            // 0 here and false from ShouldSerializeMoneyDigits.
            get => _moneyDigits ?? default(uint);
            set => _moneyDigits = value;
        }

        public bool ShouldSerializeMoneyDigits() => _moneyDigits != null;
        public void ResetMoneyDigits() => _moneyDigits = null;

        /// <summary>
        /// Public, not an explicit interface member as in most of these classes, so it can also be
        /// called directly on the class.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(ChargedSwap, nameof(ChargedSwap))
                .Property(CreateTimestamp, nameof(CreateTimestamp))
                .Property(CurrentSwap, nameof(CurrentSwap))
                .Property(DepositCurrency, ShouldSerializeDepositCurrency(), nameof(DepositCurrency))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits));
        }
    }
}
