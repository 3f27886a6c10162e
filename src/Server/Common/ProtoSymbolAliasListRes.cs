/*
 * Returns symbol aliases as a protobuf-net message, with the payload type in field 1 and the
 * aliases in repeated field 2. The public Log method passes that list to the builder. The list is
 * created with the instance, so it is never null when Log reads it, even though it is declared
 * further down.
 */
using Core.Protobuf.Common;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    
    public class ProtoSymbolAliasListRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_ALIAS_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_ALIAS_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger.ListProperty(SymbolAlias, nameof(SymbolAlias));

        /// <summary>
        /// Get-only and set up inline, so deserialization adds entries to this list, and an empty
        /// list writes no field 2 entries.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"symbolAlias")]
        public List<ProtoSymbolAlias> SymbolAlias { get; } = new List<ProtoSymbolAlias>();
    }
}
