/*
 * Protobuf-net contract for a tick bar holding a required low, delta open, delta high and creation
 * timestamp, plus an optional period, delta close and volume. Optional members keep nullable
 * backing fields: Period falls back to ProtoTickbarPeriod.T2 and the others to 0 when unset, and
 * ShouldSerialize reports whether they were assigned. The class declares IStampable<DateTime>, and
 * GetCreationStamp turns CreateTimestamp into a DateTime through UnixTimeFormatHelper. Log passes
 * every value to an IProtoLogBuilder, with presence flags for the optional ones.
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


    [global::ProtoBuf.ProtoContract()]
    public class ProtoTickbar : global::ProtoBuf.IExtensible , IStampable<DateTime>, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        /// <summary>
        /// Null means the period was not sent; the getter then yields T2 and the value is omitted
        /// on write.
        /// </summary>
        private ProtoTickbarPeriod? __pbn__Period;
        [global::ProtoBuf.ProtoMember(1, Name = @"period", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoTickbarPeriod.T2)]
        public ProtoTickbarPeriod Period
        {
            get { return __pbn__Period ?? ProtoTickbarPeriod.T2; }
            set { __pbn__Period = value; }
        }
        
        public bool ShouldSerializePeriod() => __pbn__Period != null;
        public void ResetPeriod() => __pbn__Period = null;
        
        [global::ProtoBuf.ProtoMember(2, Name = @"low", IsRequired = true)]
        public ulong Low { get; set; }
        
        /// <summary>
        /// Required deltas are written on every serialize, even when 0; only DeltaClose among the
        /// deltas is optional.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"deltaOpen", IsRequired = true)]
        public ulong DeltaOpen { get; set; }
        
        private ulong? __pbn__DeltaClose;
        [global::ProtoBuf.ProtoMember(4, Name = @"deltaClose", IsRequired = false)]
        public ulong DeltaClose
        {
            get { return __pbn__DeltaClose ?? default(ulong); }
            set { __pbn__DeltaClose = value; }
        }
        
        public bool ShouldSerializeDeltaClose() => __pbn__DeltaClose != null;
        public void ResetDeltaClose() => __pbn__DeltaClose = null;
        
        [global::ProtoBuf.ProtoMember(5, Name = @"deltaHigh", IsRequired = true)]
        public ulong DeltaHigh { get; set; }
        
        [global::ProtoBuf.ProtoMember(6, Name = @"createTimestamp", IsRequired = true)]
        public ulong CreateTimestamp { get; set; }

        /// <summary>
        /// An unset volume and a volume of 0 both read 0; only ShouldSerializeVolume separates the
        /// two.
        /// </summary>
        private uint? __pbn__Volume;
        [global::ProtoBuf.ProtoMember(7, Name = @"volume", IsRequired = false)]
        public uint Volume
        {
            get { return __pbn__Volume ?? default(uint); }
            set { __pbn__Volume = value; }
        }
        
        public bool ShouldSerializeVolume() => __pbn__Volume != null;
        public void ResetVolume() => __pbn__Volume = null;

        /// <summary>
        /// Period and Volume pass their presence flags, so an absent period is not logged as though
        /// T2 had been sent.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger) => protoLogger
            .Property(CreateTimestamp, "CreateTimestamp")
            .Property(DeltaClose,   ShouldSerializeDeltaClose(),"DeltaClose")
            .Property(DeltaHigh,    "DeltaHigh")
            .Property(DeltaOpen,    "DeltaOpen")
            .Property(Low,          "Low")
            .Property(Period,       ShouldSerializePeriod(),    "Period")
            .Property(Volume,       ShouldSerializeVolume(),    "Volume");

        /// <summary>
        /// Converts on each call without caching, so a change to CreateTimestamp shows up on the
        /// next call.
        /// </summary>
        public DateTime GetCreationStamp() => UnixTimeFormatHelper.GetDateTimeFromMilliseconds(CreateTimestamp);

    }
}
