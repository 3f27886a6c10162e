/*
 * Full swap-and-dividend profile as a protobuf-net contract: required id and name, optional
 * description and last-update timestamp, and a repeated list of per-symbol settings. The optional
 * members use nullable backing fields with ShouldSerialize and Reset methods, and Log passes each
 * one's presence flag along with its value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Description:{Description};Name:{Name};SwapAndDividendProfileId:{SwapAndDividendProfileId};Symbol:{Symbol};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
    public class ProtoSwapAndDividendProfile : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"swapAndDividendProfileId")]
        public long SwapAndDividendProfileId { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name")]
        public string Name { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"description")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Description
        {
            get => __pbn__Description ?? "";
            set => __pbn__Description = value;
        }
        public bool ShouldSerializeDescription() => __pbn__Description != null;
        public void ResetDescription() => __pbn__Description = null;
        private string __pbn__Description;

        /// <summary>
        /// Reads 0 when unset; the presence flag, not the value, shows whether a timestamp was
        /// received or assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"utcLastUpdateTimestamp")]
        public long UtcLastUpdateTimestamp
        {
            get => __pbn__UtcLastUpdateTimestamp ?? default;
            set => __pbn__UtcLastUpdateTimestamp = value;
        }
        public bool ShouldSerializeUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp != null;
        public void ResetUtcLastUpdateTimestamp() => __pbn__UtcLastUpdateTimestamp = null;
        private long? __pbn__UtcLastUpdateTimestamp;

        /// <summary>
        /// Get-only and created empty, so it is never null; callers add items rather than replace
        /// the list, deserialisation appends to it, and an empty list writes no field 5 entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"symbol")]
        public List<Core.Protobuf.Server.Common.ProtoSwapAndDividendSymbol> Symbol { get; } = new List<Core.Protobuf.Server.Common.ProtoSwapAndDividendSymbol>();

        /// <summary>
        /// The symbol list goes through ListProperty with ListPropertyOptions.None, and the
        /// timestamp through TimestampProperty with its presence flag.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) => builder
            .Property(Description, ShouldSerializeDescription(), nameof(Description))
            .Property(Name, nameof(Name))
            .Property(SwapAndDividendProfileId, nameof(SwapAndDividendProfileId))
            .ListProperty(Symbol, nameof(Symbol), Core.Protobuf.Common.ListPropertyOptions.None)
            .TimestampProperty(UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), nameof(UtcLastUpdateTimestamp))

            ;
    }
}
