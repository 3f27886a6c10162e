/*
 * Defines the protobuf-net response with the payload type in field 1 and a repeated
 * ProtoLightSymbol list in field 2. The list exists from construction and has no setter, so
 * producers add entries to it. Log passes the whole list to the builder with
 * ListPropertyOptions.LogAll.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoGetSymbolsForConversionRes : global::ProtoBuf.IExtensible, IHasPayloadType,
        ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SYMBOLS_FOR_CONVERSION_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOLS_FOR_CONVERSION_RES;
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

        /// <summary>
        /// The list is get-only and initialised here, so it is never null, and a decoded message's
        /// entries are appended to it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"symbol")]
        public List<ProtoLightSymbol> Symbol { get; } = new List<ProtoLightSymbol>();

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // LogAll is passed here, while the favorite-symbols response uses the builder's
            // default options for the same element type.
            protoLogger.ListProperty(Symbol, nameof(Symbol), ListPropertyOptions.LogAll);
        }
    }
}
