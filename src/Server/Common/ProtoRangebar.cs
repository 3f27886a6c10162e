/*
 * Protobuf-net contract for a range bar with a required open price and open time and an optional
 * close, high and low, all unsigned 64-bit integers. The optional values use nullable backing
 * fields, so an unset Close, High or Low reads 0 and is omitted when written. Log reports the raw
 * open time, its DateTime conversion, the open price and the optional prices with presence flags.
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
    /// A holder of a bar bucketed by price range
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoRangebar : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        [global::ProtoBuf.ProtoMember(1, Name = @"openPrice", IsRequired = true)]
        public ulong OpenPrice { get; set; }
        
        /// <summary>
        /// Stored as a raw ulong; the DateTime form is derived on demand by OpenDateTime below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"openTime", IsRequired = true)]
        public ulong OpenTime { get; set; }
        
        /// <summary>
        /// A close of 0 that was assigned is written, but one never assigned is not, even though
        /// both read 0.
        /// </summary>
        private ulong? __pbn__Close;
        [global::ProtoBuf.ProtoMember(3, Name = @"close", IsRequired = false)]
        public ulong Close
        {
            get { return __pbn__Close ?? default(ulong); }
            set { __pbn__Close = value; }
        }
        
        public bool ShouldSerializeClose() => __pbn__Close != null;
        public void ResetClose() => __pbn__Close = null;
        
        private ulong? __pbn__High;
        [global::ProtoBuf.ProtoMember(4, Name = @"high", IsRequired = false)]
        public ulong High
        {
            get { return __pbn__High ?? default(ulong); }
            set { __pbn__High = value; }
        }
        
        public bool ShouldSerializeHigh() => __pbn__High != null;
        public void ResetHigh() => __pbn__High = null;
        
        private ulong? __pbn__Low;
        [global::ProtoBuf.ProtoMember(5, Name = @"low", IsRequired = false)]
        public ulong Low
        {
            get { return __pbn__Low ?? default(ulong); }
            set { __pbn__Low = value; }
        }

        /// <summary>
        /// Private and recomputed from OpenTime through UnixTimeFormatHelper on each access. It is
        /// used only by Log and has no ProtoMember attribute, so it is not part of the message.
        /// </summary>
        private DateTime OpenDateTime => UnixTimeFormatHelper.GetDateTimeFromMilliseconds(OpenTime);

        public bool ShouldSerializeLow() => __pbn__Low != null;
        public void ResetLow() => __pbn__Low = null;

        /// <summary>
        /// Logs the time twice, raw and converted, so both the wire value and a readable date
        /// appear in the output.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger) => protoLogger
            .Property(OpenTime, "OpenTime")
            .Property(OpenDateTime, "OpenDateTime")
            .Property(OpenPrice, "OpenPrice")
            .Property(Low, ShouldSerializeLow(), "Low")
            .Property(High, ShouldSerializeHigh(), "High")
            .Property(Close, ShouldSerializeClose(), "Close");
    }
}
