/*
 * Protobuf-net contract for a time-bucketed trend bar: a required volume and an optional period,
 * low, three deltas, a start timestamp in minutes and a last-update timestamp. Every optional
 * member sits behind a nullable backing field. Unset values therefore read as defaults (M1 for
 * Period, 0 otherwise) but are left off the wire, and ShouldSerialize/Reset expose and clear that
 * state. Log hands each value with its presence flag to an IProtoLogBuilder, and it routes the two
 * time fields through timestamp-specific builder methods rather than plain Property.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Core.Protobuf.Server.Common
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.IO;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::ProtoBuf;

    /// <summary>
    /// Holder of Bid quotes bucketed by time
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoTrendbar : global::ProtoBuf.IExtensible , Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        /// <summary>
        /// The only required member, so it is written on every serialize and a volume of 0 is
        /// always sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"volume", IsRequired = true)]
        public long Volume { get; set; }

        /// <summary>
        /// Unset reads as ProtoTrendbarPeriod.M1, matching DefaultValue; use ShouldSerializePeriod
        /// to learn whether M1 was actually sent.
        /// </summary>
        private ProtoTrendbarPeriod? __pbn__Period;
        [global::ProtoBuf.ProtoMember(4, Name = @"period", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoTrendbarPeriod.M1)]
        public ProtoTrendbarPeriod Period
        {
            get { return __pbn__Period ?? ProtoTrendbarPeriod.M1; }
            set { __pbn__Period = value; }
        }

        public bool ShouldSerializePeriod() => __pbn__Period != null;
        public void ResetPeriod() => __pbn__Period = null;

        /// <summary>
        /// A signed long, unlike the unsigned delta fields; an unset low reads 0 with
        /// ShouldSerializeLow false.
        /// </summary>
        private long? __pbn__Low;
        [global::ProtoBuf.ProtoMember(5, Name = @"low", IsRequired = false)]
        public long Low
        {
            get { return __pbn__Low ?? default(long); }
            set { __pbn__Low = value; }
        }

        public bool ShouldSerializeLow() => __pbn__Low != null;
        public void ResetLow() => __pbn__Low = null;

        /// <summary>
        /// Each delta reads 0 both when absent and when set to 0; only its ShouldSerialize method
        /// tells the two cases apart.
        /// </summary>
        private ulong? __pbn__DeltaOpen;
        [global::ProtoBuf.ProtoMember(6, Name = @"deltaOpen", IsRequired = false)]
        public ulong DeltaOpen
        {
            get { return __pbn__DeltaOpen ?? default(ulong); }
            set { __pbn__DeltaOpen = value; }
        }

        public bool ShouldSerializeDeltaOpen() => __pbn__DeltaOpen != null;
        public void ResetDeltaOpen() => __pbn__DeltaOpen = null;

        private ulong? __pbn__DeltaClose;
        [global::ProtoBuf.ProtoMember(7, Name = @"deltaClose", IsRequired = false)]
        public ulong DeltaClose
        {
            get { return __pbn__DeltaClose ?? default(ulong); }
            set { __pbn__DeltaClose = value; }
        }

        public bool ShouldSerializeDeltaClose() => __pbn__DeltaClose != null;
        public void ResetDeltaClose() => __pbn__DeltaClose = null;

        private ulong? __pbn__DeltaHigh;
        [global::ProtoBuf.ProtoMember(8, Name = @"deltaHigh", IsRequired = false)]
        public ulong DeltaHigh
        {
            get { return __pbn__DeltaHigh ?? default(ulong); }
            set { __pbn__DeltaHigh = value; }
        }

        public bool ShouldSerializeDeltaHigh() => __pbn__DeltaHigh != null;
        public void ResetDeltaHigh() => __pbn__DeltaHigh = null;

        /// <summary>
        /// A uint, while UtcLastUpdateTimestamp is a ulong; Log passes the two to different builder
        /// methods, so they must not be swapped.
        /// </summary>
        private uint? __pbn__UtcTimestampInMinutes;
        [global::ProtoBuf.ProtoMember(9, Name = @"utcTimestampInMinutes", IsRequired = false)]
        public uint UtcTimestampInMinutes
        {
            get { return __pbn__UtcTimestampInMinutes ?? default(uint); }
            set { __pbn__UtcTimestampInMinutes = value; }
        }
        public bool ShouldSerializeUtcTimestampInMinutes() => __pbn__UtcTimestampInMinutes != null;
        public void ResetUtcTimestampInMinutes() => __pbn__UtcTimestampInMinutes = null;

        /// <summary>
        /// Example: if this was never set, it reads 0 and ShouldSerializeUtcLastUpdateTimestamp is
        /// false, so Log passes 0 with a false flag instead of treating it as a real timestamp.
        /// </summary>
        private ulong? __pbn__UtcLastUpdateTimestamp;
        [global::ProtoBuf.ProtoMember(10, Name = @"utcLastUpdateTimestamp", IsRequired = false)]
        public ulong UtcLastUpdateTimestamp
        {
            get { return __pbn__UtcLastUpdateTimestamp ?? default(ulong); }
            set { __pbn__UtcLastUpdateTimestamp = value; }
        }

        public bool ShouldSerializeUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp != null;
        public void ResetUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp = null;

        /// <summary>
        /// Volume is passed last without a flag because it is required; every other member carries
        /// its ShouldSerialize result.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder builder) => builder
            .Property(DeltaClose,               ShouldSerializeDeltaClose(),                "DeltaClose")
            .Property(DeltaHigh,                ShouldSerializeDeltaHigh(),                 "DeltaHigh")
            .Property(DeltaOpen,                ShouldSerializeDeltaOpen(),                 "DeltaOpen")
            .Property(Low,                      ShouldSerializeLow(),                       "Low")
            .Property(Period,                   ShouldSerializePeriod(),                    "Period")
            .TimestampProperty(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(),    "UtcLastUpdateTimestamp")
            .TimestampInMinutesProperty(UtcTimestampInMinutes, ShouldSerializeUtcTimestampInMinutes(), "UtcTimestampInMinutes")
            .Property(Volume,                   "Volume");
    }
}
