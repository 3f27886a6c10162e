/*
 * Carries one trend bar to be inserted: a timestamp, open, high, low and close prices as doubles,
 * a volume and a bar id, in protobuf-net form. All seven fields are required, so each is written
 * even when zero. Log hands them to the log builder in alphabetical order.
 */
using System.Diagnostics;
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Close:{Close};High:{High};Low:{Low};Open:{Open};Timestamp:{Timestamp};TrendbarId:{TrendbarId};Volume:{Volume}")]
    public class ProtoInsertTrendbar : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Extension storage for unrecognised fields, created lazily by GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"timestamp")]
        public long Timestamp { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"open")]
        public double Open { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"high")]
        public double High { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"low")]
        public double Low { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"close")]
        public double Close { get; set; }

        /// <summary>
        /// Unsigned, so a negative volume cannot be represented and values above uint.MaxValue do
        /// not fit.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"volume")]
        public uint Volume { get; set; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"trendbarId")]
        public int TrendbarId { get; set; }

        /// <summary>
        /// Only Timestamp uses TimestampProperty; the prices, volume and id go through Property.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) => builder
            .Property(Close, nameof(Close))
            .Property(High, nameof(High))
            .Property(Low, nameof(Low))
            .Property(Open, nameof(Open))
            .TimestampProperty(Timestamp, nameof(Timestamp))
            .Property(TrendbarId, nameof(TrendbarId))
            .Property(Volume, nameof(Volume))

            ;
    }
}
