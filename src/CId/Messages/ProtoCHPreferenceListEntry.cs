/*
 * Defines a protobuf-net message for one preference entry, holding a long id, a name, a string
 * value and a UTC creation timestamp, all marked required, plus a hook that writes them to a log
 * builder.
 */
namespace Core.Protobuf.CId.Messages
{
    using global::Core.Protobuf.Common;
    using global::System;
    using global::System.IO;
    using global::System.Collections.Generic;
    using global::System.Runtime.Serialization;
    using global::System.Threading;
    using global::ProtoBuf;
    using global::System.Diagnostics;

    [DebuggerDisplay("EntryId:{EntryId};Name:{Name};UtcCreateTimestamp:{UtcCreateTimestamp};Value:{Value}")]
    [ProtoContract()]
    public class ProtoCHPreferenceListEntry : IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Holds wire fields that match no declared member; Extensible.GetExtensionObject creates
        /// it lazily when createIfMissing is true.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative id such as -1 takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"entryId", DataFormat = DataFormat.TwosComplement)]
        public long EntryId { get; set; }

        [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
        public string Name { get; set; }

        [ProtoMember(3, IsRequired = true, Name=@"value", DataFormat = DataFormat.Default)]
        public string Value { get; set; }

        [ProtoMember(4, IsRequired = true, Name=@"utcCreateTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long UtcCreateTimestamp { get; set; }

        /// <summary>
        /// The timestamp goes through TimestampProperty, and Value is logged last, after the
        /// timestamp.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(this.EntryId, nameof(this.EntryId))
            .Property(this.Name, nameof(this.Name))
            .TimestampProperty(this.UtcCreateTimestamp, nameof(this.UtcCreateTimestamp))
            .Property(this.Value, nameof(Value))
            ;
    }
}
