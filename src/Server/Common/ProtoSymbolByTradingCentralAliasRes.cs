/*
 * Returns symbol entries as a protobuf-net message, with the payload type in field 1 and repeated
 * field 2 holding the symbols. The payload type falls back to its own response constant while
 * unset and is written only after an assignment. The symbol list is get-only and never null, so
 * callers fill it in place, and Log passes it whole to the builder.
 */
using Core.Protobuf.Common;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    
    public class ProtoSymbolByTradingCentralAliasRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_BY_TRADING_CENTRAL_ALIAS_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_BY_TRADING_CENTRAL_ALIAS_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger.ListProperty(Symbol, nameof(Symbol));

        /// <summary>
        /// Entries are written in list order, and an empty list adds nothing to the message beyond
        /// the payload type.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"symbol")]
        public List<ProtoSymbol> Symbol { get; } = new List<ProtoSymbol>();

    }
}
