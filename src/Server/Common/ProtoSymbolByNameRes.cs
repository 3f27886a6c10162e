/*
 * Defines the protobuf-net response pairing the payload type in field 1 with ProtoSymbol entries
 * in field 2 and ProtoArchivedSymbol entries in field 3. The payload type reads as
 * PROTO_SYMBOL_BY_NAME_RES until set otherwise and is exposed as a uint through IHasPayloadType.
 * Log reports both lists.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoSymbolByNameRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_BY_NAME_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_BY_NAME_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType()
        {
            return __pbn__PayloadType != null;
        }

        public void ResetPayloadType()
        {
            __pbn__PayloadType = (ProtoCSPayloadType?)null;
        }

        private ProtoCSPayloadType? __pbn__PayloadType;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // This uses the builder's default list options, while the by-ID response passes LogAll
            // for the same two lists.
            protoLogger.ListProperty(Symbol, nameof(Symbol))
                .ListProperty(ArchivedSymbol, nameof(ArchivedSymbol));
        }

        /// <summary>
        /// Both lists are get-only and start empty, so consumers can iterate them without null
        /// checks, and a message with fields 2 and 3 absent decodes with both lists still empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"symbol")]
        public List<ProtoSymbol> Symbol { get; } = new List<ProtoSymbol>();

        [global::ProtoBuf.ProtoMember(3, Name = @"archivedSymbol")]
        public List<ProtoArchivedSymbol> ArchivedSymbol { get; } = new List<ProtoArchivedSymbol>();
    }
}
