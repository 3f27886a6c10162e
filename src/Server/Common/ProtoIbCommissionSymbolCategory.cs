/*
 * Describes the commission rates applied to one symbol category as a protobuf-net contract. Every
 * field is required, so all five are written on serialization even when zero. Unknown wire fields
 * survive round trips through the extension slot, and Log passes every property, in name order, to
 * the log builder.
 */
using System.Diagnostics;
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("IbCommissionsType:{IbCommissionsType};IntroducingBrokerCommissionRate:{IntroducingBrokerCommissionRate};PocketCommissionRate:{PocketCommissionRate};PocketMarkupRate:{PocketMarkupRate};SymbolCategoryId:{SymbolCategoryId}")]
    public class ProtoIbCommissionSymbolCategory : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Extension storage for unrecognised fields, created on demand by GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"symbolCategoryId")]
        public long SymbolCategoryId { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"introducingBrokerCommissionRate")]
        public int IntroducingBrokerCommissionRate { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pocketCommissionRate")]
        public int PocketCommissionRate { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pocketMarkupRate")]
        public int PocketMarkupRate { get; set; }

        /// <summary>
        /// Initialised to USD_PER_MILLION_USD so a freshly constructed object already carries that
        /// type; being required, it is still written when left at this value, and a deserialised
        /// message overwrites it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"ibCommissionsType")]
        public ProtoCommissionType IbCommissionsType { get; set; } = ProtoCommissionType.USD_PER_MILLION_USD;

        /// <summary>
        /// All five members are plain Property calls: none is optional, so no presence flag is
        /// passed.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) => builder
            .Property(IbCommissionsType, nameof(IbCommissionsType))
            .Property(IntroducingBrokerCommissionRate, nameof(IntroducingBrokerCommissionRate))
            .Property(PocketCommissionRate, nameof(PocketCommissionRate))
            .Property(PocketMarkupRate, nameof(PocketMarkupRate))
            .Property(SymbolCategoryId, nameof(SymbolCategoryId))

            ;
    }
}
