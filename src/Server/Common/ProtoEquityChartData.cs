/*
 * Defines a protobuf-net message that holds one point of equity chart data. It has a required
 * timestamp, balance, equity, minimum equity and maximum equity, plus an optional MoneyDigits
 * exposed through IProtoMoneyDigits. The required values are always written. MoneyDigits is
 * written only after it has been assigned, and Log reports its presence flag with the value.
 */
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoEquityChartData: IExtensible, ILoggableProtoObject, IProtoMoneyDigits
    {
        /// <summary>Field name = "timestamp".</summary>
        [ProtoMember(1, Name = @"timestamp", IsRequired = true)]
        public ulong Timestamp { get; set; }
        /// <summary>Field name = "balance".</summary>
        [ProtoMember(2, Name = @"balance", IsRequired = true)]
        public long Balance { get; set; }
        /// <summary>Field name = "equity".</summary>
        [ProtoMember(3, Name = @"equity", IsRequired = true)]
        public long Equity { get; set; }
        /// <summary>Field name = "minEquity".</summary>
        [ProtoMember(4, Name = @"minEquity", IsRequired = true)]
        public long MinEquity { get; set; }
        /// <summary>Field name = "maxEquity".</summary>
        [ProtoMember(5, Name = @"maxEquity", IsRequired = true)]
        public long MaxEquity { get; set; }
        /// <summary>
        /// Null until assigned. While null, MoneyDigits reads 0 and ShouldSerializeMoneyDigits is
        /// false. An explicit 0 and an unset value therefore both read 0, but only the explicit 0
        /// is serialized.
        /// </summary>
        private uint? __pbn__MoneyDigits;
        /// <summary>Field name = "moneyDigits".</summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"moneyDigits")]
        public uint MoneyDigits
        {
            get { return __pbn__MoneyDigits ?? default(uint); }
            set { __pbn__MoneyDigits = value; }
        }
    
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        /// <summary>
        /// Clears the value back to unset, so the field is left out of the next write.
        /// </summary>
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private global::ProtoBuf.IExtension __pbn__extensionData;
    
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(Timestamp, nameof(Timestamp))
                .Property(Balance, nameof(Balance))
                .Property(Equity, nameof(Equity))
                .Property(MinEquity, nameof(MinEquity))
                .Property(MaxEquity, nameof(MaxEquity))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits));
        }
    }
}
