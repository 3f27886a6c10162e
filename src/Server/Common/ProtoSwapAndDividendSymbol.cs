/*
 * Holds one symbol's swap and dividend settings as a protobuf-net contract. Only SymbolId is
 * required; the other eleven members are optional, each backed by a nullable field so an unset
 * value can be told apart from one set to its default. Getters hide that difference by returning a
 * fallback when unset, while the matching ShouldSerialize method tells protobuf-net whether to
 * write the field and Reset clears it. Log passes those same flags so the builder sees presence
 * too.
 */
using System.ComponentModel;
using System.Diagnostics;
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("ChargeSwapAtWeekends:{ChargeSwapAtWeekends};DividendsLong:{DividendsLong};DividendsShort:{DividendsShort};DividendTime:{DividendTime};SkipSWAPPeriods:{SkipSWAPPeriods};SwapCalculationType:{SwapCalculationType};SwapLong:{SwapLong};SwapPeriod:{SwapPeriod};SwapRollover3Days:{SwapRollover3Days};SwapShort:{SwapShort};SwapTime:{SwapTime};SymbolId:{SymbolId}")]
    public class ProtoSwapAndDividendSymbol : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Extension storage for unrecognised fields, created lazily by GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Required, so it is written on every serialisation, including when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"symbolId")]
        public long SymbolId { get; set; }

        /// <summary>
        /// Falls back to MONDAY, matching the DefaultValue attribute. A fresh object reads MONDAY
        /// with ShouldSerializeSwapRollover3Days false; assigning MONDAY leaves the reading
        /// unchanged but makes the flag true, so field 2 is then written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"swapRollover3Days")]
        [global::System.ComponentModel.DefaultValue(ProtoDayOfWeek.MONDAY)]
        public ProtoDayOfWeek SwapRollover3Days
        {
            get => __pbn__SwapRollover3Days ?? ProtoDayOfWeek.MONDAY;
            set => __pbn__SwapRollover3Days = value;
        }
        public bool ShouldSerializeSwapRollover3Days() => __pbn__SwapRollover3Days != null;
        public void ResetSwapRollover3Days() => __pbn__SwapRollover3Days = null;
        private ProtoDayOfWeek? __pbn__SwapRollover3Days;

        /// <summary>
        /// Doubles fall back to 0.0 when unset; an explicit 0.0 is only distinguishable through
        /// ShouldSerializeSwapLong, and the same holds for SwapShort.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"swapLong")]
        public double SwapLong
        {
            get => __pbn__SwapLong ?? default;
            set => __pbn__SwapLong = value;
        }
        public bool ShouldSerializeSwapLong() => __pbn__SwapLong != null;
        public void ResetSwapLong() => __pbn__SwapLong = null;
        private double? __pbn__SwapLong;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"swapShort")]
        public double SwapShort
        {
            get => __pbn__SwapShort ?? default;
            set => __pbn__SwapShort = value;
        }
        public bool ShouldSerializeSwapShort() => __pbn__SwapShort != null;
        public void ResetSwapShort() => __pbn__SwapShort = null;
        private double? __pbn__SwapShort;

        /// <summary>
        /// Unset reads as PIPS, per the DefaultValue attribute; use
        /// ShouldSerializeSwapCalculationType or ResetSwapCalculationType to inspect or clear
        /// presence rather than comparing against PIPS.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"swapCalculationType")]
        [global::System.ComponentModel.DefaultValue(ProtoSwapCalculationType.PIPS)]
        public ProtoSwapCalculationType SwapCalculationType
        {
            get => __pbn__SwapCalculationType ?? ProtoSwapCalculationType.PIPS;
            set => __pbn__SwapCalculationType = value;
        }
        public bool ShouldSerializeSwapCalculationType() => __pbn__SwapCalculationType != null;
        public void ResetSwapCalculationType() => __pbn__SwapCalculationType = null;
        private ProtoSwapCalculationType? __pbn__SwapCalculationType;

        /// <summary>
        /// Stored as a long, unlike the double swap rates, so fractional values cannot be carried;
        /// unset reads 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"dividendsLong")]
        public long DividendsLong
        {
            get => __pbn__DividendsLong ?? default;
            set => __pbn__DividendsLong = value;
        }
        public bool ShouldSerializeDividendsLong() => __pbn__DividendsLong != null;
        public void ResetDividendsLong() => __pbn__DividendsLong = null;
        private long? __pbn__DividendsLong;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"dividendsShort")]
        public long DividendsShort
        {
            get => __pbn__DividendsShort ?? default;
            set => __pbn__DividendsShort = value;
        }
        public bool ShouldSerializeDividendsShort() => __pbn__DividendsShort != null;
        public void ResetDividendsShort() => __pbn__DividendsShort = null;
        private long? __pbn__DividendsShort;

        /// <summary>
        /// Unset reads 0; check ShouldSerializeDividendTime before treating 0 as a real value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"dividendTime")]
        public long DividendTime
        {
            get => __pbn__DividendTime ?? default;
            set => __pbn__DividendTime = value;
        }
        public bool ShouldSerializeDividendTime() => __pbn__DividendTime != null;
        public void ResetDividendTime() => __pbn__DividendTime = null;
        private long? __pbn__DividendTime;

        /// <summary>
        /// SwapTime, SwapPeriod and SkipSWAPPeriods are int fields following the same pattern: 0
        /// when unset, presence held in the nullable backing field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"swapTime")]
        public int SwapTime
        {
            get => __pbn__SwapTime ?? default;
            set => __pbn__SwapTime = value;
        }
        public bool ShouldSerializeSwapTime() => __pbn__SwapTime != null;
        public void ResetSwapTime() => __pbn__SwapTime = null;
        private int? __pbn__SwapTime;

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"swapPeriod")]
        public int SwapPeriod
        {
            get => __pbn__SwapPeriod ?? default;
            set => __pbn__SwapPeriod = value;
        }
        public bool ShouldSerializeSwapPeriod() => __pbn__SwapPeriod != null;
        public void ResetSwapPeriod() => __pbn__SwapPeriod = null;
        private int? __pbn__SwapPeriod;

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"skipSWAPPeriods")]
        public int SkipSWAPPeriods
        {
            get => __pbn__SkipSWAPPeriods ?? default;
            set => __pbn__SkipSWAPPeriods = value;
        }
        public bool ShouldSerializeSkipSWAPPeriods() => __pbn__SkipSWAPPeriods != null;
        public void ResetSkipSWAPPeriods() => __pbn__SkipSWAPPeriods = null;
        private int? __pbn__SkipSWAPPeriods;

        /// <summary>
        /// Unset reads false, so a false getter result does not mean false was sent;
        /// ShouldSerializeChargeSwapAtWeekends tells the two apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"chargeSwapAtWeekends")]
        public bool ChargeSwapAtWeekends
        {
            get => __pbn__ChargeSwapAtWeekends ?? default;
            set => __pbn__ChargeSwapAtWeekends = value;
        }
        public bool ShouldSerializeChargeSwapAtWeekends() => __pbn__ChargeSwapAtWeekends != null;
        /// <summary>
        /// Setting the backing field to null omits field 12 on the next serialisation and returns
        /// the getter to false.
        /// </summary>
        public void ResetChargeSwapAtWeekends() => __pbn__ChargeSwapAtWeekends = null;
        private bool? __pbn__ChargeSwapAtWeekends;

        /// <summary>
        /// Every optional member is paired with its ShouldSerialize result; only SymbolId, the one
        /// required field, is logged without a flag. Order is alphabetical by property name.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) => builder
            .Property(ChargeSwapAtWeekends, ShouldSerializeChargeSwapAtWeekends(), nameof(ChargeSwapAtWeekends))
            .Property(DividendsLong, ShouldSerializeDividendsLong(), nameof(DividendsLong))
            .Property(DividendsShort, ShouldSerializeDividendsShort(), nameof(DividendsShort))
            .Property(DividendTime, ShouldSerializeDividendTime(), nameof(DividendTime))
            .Property(SkipSWAPPeriods, ShouldSerializeSkipSWAPPeriods(), nameof(SkipSWAPPeriods))
            .Property(SwapCalculationType, ShouldSerializeSwapCalculationType(), nameof(SwapCalculationType))
            .Property(SwapLong, ShouldSerializeSwapLong(), nameof(SwapLong))
            .Property(SwapPeriod, ShouldSerializeSwapPeriod(), nameof(SwapPeriod))
            .Property(SwapRollover3Days, ShouldSerializeSwapRollover3Days(), nameof(SwapRollover3Days))
            .Property(SwapShort, ShouldSerializeSwapShort(), nameof(SwapShort))
            .Property(SwapTime, ShouldSerializeSwapTime(), nameof(SwapTime))
            .Property(SymbolId, nameof(SymbolId))

            ;
    }
}
