/*
 * Carries futures date settings as a protobuf-net contract: a time zone string and two
 * minute-based timestamps, all three marked required so each is written on serialization. Unknown
 * fields read from the wire are kept in the extension slot, and Log feeds the three values to a
 * log builder.
 */
using System.Diagnostics;
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("DatesTimeZone:{DatesTimeZone};ExpirationTimestampInMinutes:{ExpirationTimestampInMinutes};LastTradeTimestampInMinutes:{LastTradeTimestampInMinutes}")]
    public class ProtoFuturesSettings : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Holds fields the contract does not declare, so they survive a read and re-write;
        /// GetExtensionObject creates it lazily, only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"datesTimeZone")]
        public string DatesTimeZone { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"lastTradeTimestampInMinutes")]
        public uint LastTradeTimestampInMinutes { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"expirationTimestampInMinutes")]
        public uint ExpirationTimestampInMinutes { get; set; }

        /// <summary>
        /// Both timestamps go through TimestampProperty rather than Property, so the builder
        /// receives them as timestamps; properties are emitted in alphabetical order by name.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) => builder
            .Property(DatesTimeZone, nameof(DatesTimeZone))
            .TimestampProperty(ExpirationTimestampInMinutes, nameof(ExpirationTimestampInMinutes))
            .TimestampProperty(LastTradeTimestampInMinutes, nameof(LastTradeTimestampInMinutes))

            ;
    }
}
