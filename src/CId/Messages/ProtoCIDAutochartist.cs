/*
 * Defines a protobuf-net message contract with 34 optional fields (tags 1 to 34) of string, int,
 * long, double and one enum type, plus a hook that feeds every field to a log builder. Each field
 * follows one pattern. A nullable private backing field records whether the value was ever set,
 * and the public property reads through it and falls back to a default. ShouldSerializeX reports
 * presence to the serializer, and ResetX clears it. Unknown tags met while reading are kept in the
 * extension store, so they survive a read-then-write round trip. Adding a field means adding the
 * member, its DebuggerDisplay entry and its Log call.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Diagnostics;
using System.ComponentModel;
namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The DebuggerDisplay string evaluates each public getter, so in the debugger an unset field
    /// shows its fallback (0, an empty string or CHART). It cannot be told apart from a field
    /// explicitly set to that value; only the matching ShouldSerializeX call reveals presence.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Age:{Age};Breakout:{Breakout};Clarity:{Clarity};Direction:{Direction};EntryLevel:{EntryLevel};Exchange:{Exchange};Initialtrend:{Initialtrend};Interval:{Interval};Length:{Length};Pattern:{Pattern};PatternEndTime:{PatternEndTime};Predictionpricefrom:{Predictionpricefrom};Price:{Price};Pricesymmetry:{Pricesymmetry};Quality:{Quality};ResultUid:{ResultUid};StopLevel:{StopLevel};Symbol:{Symbol};Target10:{Target10};Target12:{Target12};Target16:{Target16};Target3:{Target3};Target5:{Target5};Target6:{Target6};Target7:{Target7};TargetForecastMinutes:{TargetForecastMinutes};TargetLevel:{TargetLevel};Timesymmetry:{Timesymmetry};Trend:{Trend};Type:{Type};Uniformity:{Uniformity};Url:{Url};UrlDark:{UrlDark};VolumeIncrease:{VolumeIncrease}")]
    public class ProtoCIDAutochartist : global::ProtoBuf.IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Holds unknown fields read from the wire; it stays null until protobuf-net asks for the
        /// store with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference, which is how protobuf-net reaches it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by ref lets the helper allocate the store on first use and write
            // it back into __pbn__extensionData, so later calls see the same store.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// The number 1 is the wire tag, and tags, not property names or declaration order,
        /// identify fields in the binary encoding. Renaming a property keeps the wire format, but
        /// changing or reusing a tag number does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"resultUid")]
        [global::System.ComponentModel.DefaultValue("")]
        public string ResultUid
        {
            // A null backing field means never set; the getter hides that and returns an empty
            // string, so callers never receive null from this property.
            get { return __pbn__ResultUid ?? ""; }
            // Assigning null clears presence just as ResetResultUid does. Assigning an empty
            // string marks the field present: after ResultUid = "", ShouldSerializeResultUid is
            // true and an empty string is written under tag 1.
            set { __pbn__ResultUid = value; }
        }
        /// <summary>
        /// protobuf-net finds this method by its ShouldSerialize{Property} name and writes tag 1
        /// only when it returns true, so an untouched instance produces no bytes for this field.
        /// </summary>
        public bool ShouldSerializeResultUid() => __pbn__ResultUid != null;
        /// <summary>
        /// Returns the field to the never-set state; the getter yields an empty string again and
        /// the field is left out of the output.
        /// </summary>
        public void ResetResultUid() => __pbn__ResultUid = null;
        /// <summary>
        /// The private backing store is the only record of absence, so code inside the class must
        /// test this field, not the property, to learn whether ResultUid was set.
        /// </summary>
        private string __pbn__ResultUid;

        [global::ProtoBuf.ProtoMember(2, Name = @"pattern")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Pattern
        {
            get { return __pbn__Pattern ?? ""; }
            set { __pbn__Pattern = value; }
        }
        public bool ShouldSerializePattern() => __pbn__Pattern != null;
        public void ResetPattern() => __pbn__Pattern = null;
        private string __pbn__Pattern;

        [global::ProtoBuf.ProtoMember(3, Name = @"symbol")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol
        {
            get { return __pbn__Symbol ?? ""; }
            set { __pbn__Symbol = value; }
        }
        public bool ShouldSerializeSymbol() => __pbn__Symbol != null;
        public void ResetSymbol() => __pbn__Symbol = null;
        private string __pbn__Symbol;

        [global::ProtoBuf.ProtoMember(4, Name = @"exchange")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Exchange
        {
            get { return __pbn__Exchange ?? ""; }
            set { __pbn__Exchange = value; }
        }
        public bool ShouldSerializeExchange() => __pbn__Exchange != null;
        public void ResetExchange() => __pbn__Exchange = null;
        private string __pbn__Exchange;

        /// <summary>
        /// Value-type fields use the same presence scheme through Nullable&lt;int&gt;. Unlike the
        /// string properties, this setter can never store null, so once the field is set,
        /// ResetDirection is the only way to clear presence.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"direction")]
        public int Direction
        {
            // Worked case: a fresh instance returns 0 with ShouldSerializeDirection false. After
            // Direction = 0 it still returns 0, but ShouldSerializeDirection becomes true and tag
            // 5 is written with the value 0.
            get { return __pbn__Direction ?? default(int); }
            set { __pbn__Direction = value; }
        }
        public bool ShouldSerializeDirection() => __pbn__Direction != null;
        public void ResetDirection() => __pbn__Direction = null;
        /// <summary>
        /// Null is the unset state; any int, including 0, counts as present.
        /// </summary>
        private int? __pbn__Direction;

        [global::ProtoBuf.ProtoMember(6, Name = @"initialtrend")]
        public int Initialtrend
        {
            get { return __pbn__Initialtrend ?? default(int); }
            set { __pbn__Initialtrend = value; }
        }
        public bool ShouldSerializeInitialtrend() => __pbn__Initialtrend != null;
        public void ResetInitialtrend() => __pbn__Initialtrend = null;
        private int? __pbn__Initialtrend;

        [global::ProtoBuf.ProtoMember(7, Name = @"quality")]
        public int Quality
        {
            get { return __pbn__Quality ?? default(int); }
            set { __pbn__Quality = value; }
        }
        public bool ShouldSerializeQuality() => __pbn__Quality != null;
        public void ResetQuality() => __pbn__Quality = null;
        private int? __pbn__Quality;

        [global::ProtoBuf.ProtoMember(8, Name = @"uniformity")]
        public int Uniformity
        {
            get { return __pbn__Uniformity ?? default(int); }
            set { __pbn__Uniformity = value; }
        }
        public bool ShouldSerializeUniformity() => __pbn__Uniformity != null;
        public void ResetUniformity() => __pbn__Uniformity = null;
        private int? __pbn__Uniformity;

        [global::ProtoBuf.ProtoMember(9, Name = @"breakout")]
        public int Breakout
        {
            get { return __pbn__Breakout ?? default(int); }
            set { __pbn__Breakout = value; }
        }
        public bool ShouldSerializeBreakout() => __pbn__Breakout != null;
        public void ResetBreakout() => __pbn__Breakout = null;
        private int? __pbn__Breakout;

        [global::ProtoBuf.ProtoMember(10, Name = @"clarity")]
        public int Clarity
        {
            get { return __pbn__Clarity ?? default(int); }
            set { __pbn__Clarity = value; }
        }
        public bool ShouldSerializeClarity() => __pbn__Clarity != null;
        public void ResetClarity() => __pbn__Clarity = null;
        private int? __pbn__Clarity;

        [global::ProtoBuf.ProtoMember(11, Name = @"interval")]
        public int Interval
        {
            get { return __pbn__Interval ?? default(int); }
            set { __pbn__Interval = value; }
        }
        public bool ShouldSerializeInterval() => __pbn__Interval != null;
        public void ResetInterval() => __pbn__Interval = null;
        private int? __pbn__Interval;

        /// <summary>
        /// Stored as a 64-bit long that reads as 0 when unset, so a 0 read back cannot by itself
        /// show whether the sender left the field out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name = @"patternEndTime")]
        public long PatternEndTime
        {
            get { return __pbn__PatternEndTime ?? default(long); }
            set { __pbn__PatternEndTime = value; }
        }
        public bool ShouldSerializePatternEndTime() => __pbn__PatternEndTime != null;
        public void ResetPatternEndTime() => __pbn__PatternEndTime = null;
        /// <summary>
        /// A nullable long keeps the unset state separate from every real value, including 0 and
        /// negative numbers.
        /// </summary>
        private long? __pbn__PatternEndTime;

        /// <summary>
        /// Double fields return 0.0 when unset. A sender that explicitly sends 0.0 and one that
        /// omits the tag read the same here; only ShouldSerializeVolumeIncrease distinguishes them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, Name = @"volumeIncrease")]
        public double VolumeIncrease
        {
            get { return __pbn__VolumeIncrease ?? default(double); }
            set { __pbn__VolumeIncrease = value; }
        }
        public bool ShouldSerializeVolumeIncrease() => __pbn__VolumeIncrease != null;
        public void ResetVolumeIncrease() => __pbn__VolumeIncrease = null;
        /// <summary>
        /// Any double, including 0.0 and NaN, stored here counts as present, because only null
        /// marks absence.
        /// </summary>
        private double? __pbn__VolumeIncrease;

        [global::ProtoBuf.ProtoMember(14, Name = @"predictionpricefrom")]
        public double Predictionpricefrom
        {
            get { return __pbn__Predictionpricefrom ?? default(double); }
            set { __pbn__Predictionpricefrom = value; }
        }
        public bool ShouldSerializePredictionpricefrom() => __pbn__Predictionpricefrom != null;
        public void ResetPredictionpricefrom() => __pbn__Predictionpricefrom = null;
        private double? __pbn__Predictionpricefrom;

        [global::ProtoBuf.ProtoMember(15, Name = @"trend")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Trend
        {
            get { return __pbn__Trend ?? ""; }
            set { __pbn__Trend = value; }
        }
        public bool ShouldSerializeTrend() => __pbn__Trend != null;
        public void ResetTrend() => __pbn__Trend = null;
        private string __pbn__Trend;

        [global::ProtoBuf.ProtoMember(16, Name = @"length")]
        public int Length
        {
            get { return __pbn__Length ?? default(int); }
            set { __pbn__Length = value; }
        }
        public bool ShouldSerializeLength() => __pbn__Length != null;
        public void ResetLength() => __pbn__Length = null;
        private int? __pbn__Length;

        [global::ProtoBuf.ProtoMember(17, Name = @"age")]
        public int Age
        {
            get { return __pbn__Age ?? default(int); }
            set { __pbn__Age = value; }
        }
        public bool ShouldSerializeAge() => __pbn__Age != null;
        public void ResetAge() => __pbn__Age = null;
        private int? __pbn__Age;

        [global::ProtoBuf.ProtoMember(18, Name = @"url")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Url
        {
            get { return __pbn__Url ?? ""; }
            set { __pbn__Url = value; }
        }
        public bool ShouldSerializeUrl() => __pbn__Url != null;
        public void ResetUrl() => __pbn__Url = null;
        private string __pbn__Url;

        [global::ProtoBuf.ProtoMember(19, Name = @"pricesymmetry")]
        public double Pricesymmetry
        {
            get { return __pbn__Pricesymmetry ?? default(double); }
            set { __pbn__Pricesymmetry = value; }
        }
        public bool ShouldSerializePricesymmetry() => __pbn__Pricesymmetry != null;
        public void ResetPricesymmetry() => __pbn__Pricesymmetry = null;
        private double? __pbn__Pricesymmetry;

        [global::ProtoBuf.ProtoMember(20, Name = @"timesymmetry")]
        public double Timesymmetry
        {
            get { return __pbn__Timesymmetry ?? default(double); }
            set { __pbn__Timesymmetry = value; }
        }
        public bool ShouldSerializeTimesymmetry() => __pbn__Timesymmetry != null;
        public void ResetTimesymmetry() => __pbn__Timesymmetry = null;
        private double? __pbn__Timesymmetry;

        /// <summary>
        /// The seven TargetN doubles (tags 21 to 27) are independent optional values, each with its
        /// own presence flag, so any subset of them can be present in a message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, Name = @"target3")]
        public double Target3
        {
            get { return __pbn__Target3 ?? default(double); }
            set { __pbn__Target3 = value; }
        }
        public bool ShouldSerializeTarget3() => __pbn__Target3 != null;
        public void ResetTarget3() => __pbn__Target3 = null;
        private double? __pbn__Target3;

        [global::ProtoBuf.ProtoMember(22, Name = @"target5")]
        public double Target5
        {
            get { return __pbn__Target5 ?? default(double); }
            set { __pbn__Target5 = value; }
        }
        public bool ShouldSerializeTarget5() => __pbn__Target5 != null;
        public void ResetTarget5() => __pbn__Target5 = null;
        private double? __pbn__Target5;

        [global::ProtoBuf.ProtoMember(23, Name = @"target6")]
        public double Target6
        {
            get { return __pbn__Target6 ?? default(double); }
            set { __pbn__Target6 = value; }
        }
        public bool ShouldSerializeTarget6() => __pbn__Target6 != null;
        public void ResetTarget6() => __pbn__Target6 = null;
        private double? __pbn__Target6;

        [global::ProtoBuf.ProtoMember(24, Name = @"target7")]
        public double Target7
        {
            get { return __pbn__Target7 ?? default(double); }
            set { __pbn__Target7 = value; }
        }
        public bool ShouldSerializeTarget7() => __pbn__Target7 != null;
        public void ResetTarget7() => __pbn__Target7 = null;
        private double? __pbn__Target7;

        [global::ProtoBuf.ProtoMember(25, Name = @"target10")]
        public double Target10
        {
            get { return __pbn__Target10 ?? default(double); }
            set { __pbn__Target10 = value; }
        }
        public bool ShouldSerializeTarget10() => __pbn__Target10 != null;
        public void ResetTarget10() => __pbn__Target10 = null;
        private double? __pbn__Target10;

        [global::ProtoBuf.ProtoMember(26, Name = @"target12")]
        public double Target12
        {
            get { return __pbn__Target12 ?? default(double); }
            set { __pbn__Target12 = value; }
        }
        public bool ShouldSerializeTarget12() => __pbn__Target12 != null;
        public void ResetTarget12() => __pbn__Target12 = null;
        private double? __pbn__Target12;

        [global::ProtoBuf.ProtoMember(27, Name = @"target16")]
        public double Target16
        {
            get { return __pbn__Target16 ?? default(double); }
            set { __pbn__Target16 = value; }
        }
        public bool ShouldSerializeTarget16() => __pbn__Target16 != null;
        public void ResetTarget16() => __pbn__Target16 = null;
        private double? __pbn__Target16;

        [global::ProtoBuf.ProtoMember(28, Name = @"price")]
        public double Price
        {
            get { return __pbn__Price ?? default(double); }
            set { __pbn__Price = value; }
        }
        public bool ShouldSerializePrice() => __pbn__Price != null;
        public void ResetPrice() => __pbn__Price = null;
        private double? __pbn__Price;

        /// <summary>
        /// The fallback here is an explicit enum member rather than the type's zero default, and
        /// the DefaultValue attribute and the getter both name CHART. Keep the two in step if the
        /// fallback ever changes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, Name = @"type")]
        [global::System.ComponentModel.DefaultValue(ProtoCIDAutochartistType.CHART)]
        public ProtoCIDAutochartistType Type
        {
            // An unset Type reads as CHART. Assigning Type = CHART still marks it present, so tag
            // 29 is then written even though the value equals the fallback.
            get { return __pbn__Type ?? ProtoCIDAutochartistType.CHART; }
            set { __pbn__Type = value; }
        }
        public bool ShouldSerializeType() => __pbn__Type != null;
        public void ResetType() => __pbn__Type = null;
        /// <summary>
        /// Null is the never-set state and is distinct from every enum member, CHART included.
        /// </summary>
        private ProtoCIDAutochartistType? __pbn__Type;

        /// <summary>
        /// Independent of Url (tag 18): each string has its own presence flag, so either can be
        /// set, reset or omitted without affecting the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(30, Name = @"urlDark")]
        [global::System.ComponentModel.DefaultValue("")]
        public string UrlDark
        {
            get { return __pbn__UrlDark ?? ""; }
            set { __pbn__UrlDark = value; }
        }
        public bool ShouldSerializeUrlDark() => __pbn__UrlDark != null;
        public void ResetUrlDark() => __pbn__UrlDark = null;
        private string __pbn__UrlDark;

        [global::ProtoBuf.ProtoMember(31, Name = @"entryLevel")]
        public double EntryLevel
        {
            get { return __pbn__EntryLevel ?? default(double); }
            set { __pbn__EntryLevel = value; }
        }
        public bool ShouldSerializeEntryLevel() => __pbn__EntryLevel != null;
        public void ResetEntryLevel() => __pbn__EntryLevel = null;
        private double? __pbn__EntryLevel;

        [global::ProtoBuf.ProtoMember(32, Name = @"targetLevel")]
        public double TargetLevel
        {
            get { return __pbn__TargetLevel ?? default(double); }
            set { __pbn__TargetLevel = value; }
        }
        public bool ShouldSerializeTargetLevel() => __pbn__TargetLevel != null;
        public void ResetTargetLevel() => __pbn__TargetLevel = null;
        private double? __pbn__TargetLevel;

        [global::ProtoBuf.ProtoMember(33, Name = @"stopLevel")]
        public double StopLevel
        {
            get { return __pbn__StopLevel ?? default(double); }
            set { __pbn__StopLevel = value; }
        }
        public bool ShouldSerializeStopLevel() => __pbn__StopLevel != null;
        public void ResetStopLevel() => __pbn__StopLevel = null;
        private double? __pbn__StopLevel;

        /// <summary>
        /// Highest tag in the contract, so a new field needs an unused tag plus matching entries in
        /// DebuggerDisplay and Log.
        /// </summary>
        [global::ProtoBuf.ProtoMember(34, Name = @"targetForecastMinutes")]
        public int TargetForecastMinutes
        {
            get { return __pbn__TargetForecastMinutes ?? default(int); }
            set { __pbn__TargetForecastMinutes = value; }
        }
        public bool ShouldSerializeTargetForecastMinutes() => __pbn__TargetForecastMinutes != null;
        public void ResetTargetForecastMinutes() => __pbn__TargetForecastMinutes = null;
        private int? __pbn__TargetForecastMinutes;

        /// <summary>
        /// Explicit ILoggableProtoObject implementation, callable only through that interface. For
        /// each of the 34 properties it passes the getter value, the ShouldSerialize presence flag
        /// and the property name. The builder therefore gets both the fallback value and whether
        /// the field was actually set.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Calls are chained in ordinal alphabetical order of property names, not tag order,
            // which is why Target10, Target12 and Target16 come before Target3. Keep that ordering
            // when inserting new properties.
            builder
                .Property(Age, ShouldSerializeAge(), nameof(Age))
                .Property(Breakout, ShouldSerializeBreakout(), nameof(Breakout))
                .Property(Clarity, ShouldSerializeClarity(), nameof(Clarity))
                .Property(Direction, ShouldSerializeDirection(), nameof(Direction))
                .Property(EntryLevel, ShouldSerializeEntryLevel(), nameof(EntryLevel))
                .Property(Exchange, ShouldSerializeExchange(), nameof(Exchange))
                .Property(Initialtrend, ShouldSerializeInitialtrend(), nameof(Initialtrend))
                .Property(Interval, ShouldSerializeInterval(), nameof(Interval))
                .Property(Length, ShouldSerializeLength(), nameof(Length))
                .Property(Pattern, ShouldSerializePattern(), nameof(Pattern))
                .Property(PatternEndTime, ShouldSerializePatternEndTime(), nameof(PatternEndTime))
                .Property(Predictionpricefrom, ShouldSerializePredictionpricefrom(), nameof(Predictionpricefrom))
                .Property(Price, ShouldSerializePrice(), nameof(Price))
                .Property(Pricesymmetry, ShouldSerializePricesymmetry(), nameof(Pricesymmetry))
                .Property(Quality, ShouldSerializeQuality(), nameof(Quality))
                .Property(ResultUid, ShouldSerializeResultUid(), nameof(ResultUid))
                .Property(StopLevel, ShouldSerializeStopLevel(), nameof(StopLevel))
                .Property(Symbol, ShouldSerializeSymbol(), nameof(Symbol))
                .Property(Target10, ShouldSerializeTarget10(), nameof(Target10))
                .Property(Target12, ShouldSerializeTarget12(), nameof(Target12))
                .Property(Target16, ShouldSerializeTarget16(), nameof(Target16))
                .Property(Target3, ShouldSerializeTarget3(), nameof(Target3))
                .Property(Target5, ShouldSerializeTarget5(), nameof(Target5))
                .Property(Target6, ShouldSerializeTarget6(), nameof(Target6))
                .Property(Target7, ShouldSerializeTarget7(), nameof(Target7))
                .Property(TargetForecastMinutes, ShouldSerializeTargetForecastMinutes(), nameof(TargetForecastMinutes))
                .Property(TargetLevel, ShouldSerializeTargetLevel(), nameof(TargetLevel))
                .Property(Timesymmetry, ShouldSerializeTimesymmetry(), nameof(Timesymmetry))
                .Property(Trend, ShouldSerializeTrend(), nameof(Trend))
                .Property(Type, ShouldSerializeType(), nameof(Type))
                .Property(Uniformity, ShouldSerializeUniformity(), nameof(Uniformity))
                .Property(Url, ShouldSerializeUrl(), nameof(Url))
                .Property(UrlDark, ShouldSerializeUrlDark(), nameof(UrlDark))
                .Property(VolumeIncrease, ShouldSerializeVolumeIncrease(), nameof(VolumeIncrease));
        }
    }
}
