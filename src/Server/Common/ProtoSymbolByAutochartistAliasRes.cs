/*
 * Returns symbol entries as a protobuf-net message, with the payload type in field 1 and the
 * symbols in repeated field 2. The payload type reads as this response's constant until it is
 * assigned. The list is created with the instance and is get-only, so deserialization fills it in
 * place. Log passes the list to the builder.
 */
using Core.Protobuf.Common;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    
    public class ProtoSymbolByAutochartistAliasRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_BY_AUTOCHARTIST_ALIAS_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_BY_AUTOCHARTIST_ALIAS_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger.ListProperty(Symbol, nameof(Symbol));

        /// <summary>
        /// An empty list writes nothing for field 2, so the reply then holds only its payload type,
        /// and only if that was assigned.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"symbol")]
        public List<ProtoSymbol> Symbol { get; } = new List<ProtoSymbol>();

    }
}
