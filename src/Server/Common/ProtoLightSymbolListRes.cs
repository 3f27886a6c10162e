/*
 * Defines the protobuf-net response with the payload type in field 1, ProtoLightSymbol entries in
 * field 2 and ProtoArchivedSymbol entries in field 3. Both lists are created with the object and
 * have no setter, so they are filled in place and are never null. Log records the archived list
 * before the active one.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("ArchivedSymbol:{ArchivedSymbol};PayloadType:{PayloadType};Symbol:{Symbol}")]
    public class ProtoLightSymbolListRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_LIGHT_SYMBOL_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_LIGHT_SYMBOL_LIST_RES;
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
        /// Field numbers, not declaration order, identify these lists on the wire. Renumbering 2 or
        /// 3 would stop messages written with the current numbers from decoding into the right
        /// list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"symbol")]
        public List<ProtoLightSymbol> Symbol { get; } = new List<ProtoLightSymbol>();

        [global::ProtoBuf.ProtoMember(3, Name = @"archivedSymbol")]
        public List<ProtoArchivedSymbol> ArchivedSymbol { get; } = new List<ProtoArchivedSymbol>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // The calls are chained, so each ListProperty returns the builder that the next call
            // runs on.
            builder.ListProperty(ArchivedSymbol, nameof(ArchivedSymbol))
                .ListProperty(Symbol, nameof(Symbol));
        }
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
