/*
 * Defines a trader snapshot with a required login, plant id, all-time TWRoi and MoneyDigits, plus
 * an optional Equity amount held in a nullable long. Log writes the five values alphabetically and
 * flags only whether Equity is present.
 */
using ProtoBuf;
using System.Diagnostics;


namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("Equity:{Equity};MoneyDigits:{MoneyDigits};PlantId:{PlantId};TraderAllTimeTWRoi:{TraderAllTimeTWRoi};TraderLogin:{TraderLogin}")]
    public class ProtoJMTraderEquityAndAllTimeRoi : IExtensible, Common.ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [ProtoMember(1, Name = @"traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }

        [ProtoMember(2, Name = @"plantId", IsRequired = true)]
        public string PlantId { get; set; }

        [ProtoMember(3, Name = @"traderAllTimeTWRoi", IsRequired = true)]
        public long TraderAllTimeTWRoi { get; set; }

        private long? __pbn__Equity;
        [ProtoMember(4, Name = @"equity")]
        public long Equity {
            // Reads 0 when unset; ShouldSerializeEquity distinguishes missing equity from zero.
            get => __pbn__Equity ?? default(long);
            set => __pbn__Equity = value;
        }
        public bool ShouldSerializeEquity() => __pbn__Equity != null;
        /// <summary>
        /// Reset returns Equity to unset, so it is omitted on the next serialization.
        /// </summary>
        public void ResetEquity() => __pbn__Equity = null;

        [ProtoMember(5, Name = @"moneyDigits", IsRequired = true)]
        public uint MoneyDigits { get; set; }

        void Common.ILoggableProtoObject.Log(Common.IProtoLogBuilder builder)
        {
            // Equity alone carries a presence flag, because it is the only optional field.
            builder.Property(Equity, ShouldSerializeEquity(), "Equity").Property(MoneyDigits, "MoneyDigits").Property(PlantId, "PlantId").Property(TraderAllTimeTWRoi, "TraderAllTimeTWRoi").Property(TraderLogin, "TraderLogin");
        }
    }
}
