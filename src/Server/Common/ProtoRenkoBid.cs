/*
 * Protobuf-net contract for a renko bid: a required price and a required timestamp, both unsigned
 * 64-bit and written on every serialize. DateTime converts Timestamp through UnixTimeFormatHelper
 * and is not serialized. Log reports the price, the raw timestamp and the converted value.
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
    /// Holder of a Renko Bid
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoRenkoBid : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        [global::ProtoBuf.ProtoMember(1, Name = @"price", IsRequired = true)]
        public ulong Price { get; set; }
        
        [global::ProtoBuf.ProtoMember(2, Name = @"timestamp", IsRequired = true)]
        public ulong Timestamp { get; set; }

        /// <summary>
        /// Recomputed from Timestamp on every access and has no setter, so changing the time means
        /// assigning Timestamp.
        /// </summary>
        public DateTime DateTime => UnixTimeFormatHelper.GetDateTimeFromMilliseconds(Timestamp);

        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
            => protoLogger
                .Property(Price,     "Price")
                .Property(Timestamp, "Timestamp")
                .Property(DateTime,  "DateTime");
    }
}
