/*
 * Defines the protobuf-net response holding the payload type in field 1, full ProtoSymbol entries
 * in field 2 and ProtoArchivedSymbol entries in field 3. Both lists exist from construction with
 * no setter, so a handler adds results in place. Log sends the active list and then the archived
 * one to the builder, each with ListPropertyOptions.LogAll.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoSymbolByIdRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_BY_ID_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_BY_ID_RES;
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

        /// <summary>
        /// Log reads Symbol and ArchivedSymbol, which are declared below it. Member order in the
        /// class changes neither behaviour nor wire layout, which follows the ProtoMember numbers.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.ListProperty(Symbol, nameof(Symbol), ListPropertyOptions.LogAll)
                .ListProperty(ArchivedSymbol, nameof(ArchivedSymbol), ListPropertyOptions.LogAll);
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"symbol")]
        public List<ProtoSymbol> Symbol { get; } = new List<ProtoSymbol>();

        [global::ProtoBuf.ProtoMember(3, Name = @"archivedSymbol")]
        public List<ProtoArchivedSymbol> ArchivedSymbol { get; } = new List<ProtoArchivedSymbol>();
    }
}
