/*
 * Defines the protobuf-net response that carries the payload type in field 1 and a repeated list
 * of ProtoLightSymbol entries in field 2. The list is created with the object and has no setter,
 * so callers fill it in place. Log passes it to the log builder with default options.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};Symbol:{Symbol}")]
    public class ProtoFavoriteLightSymbolsRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_FAVORITE_LIGHT_SYMBOL_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_FAVORITE_LIGHT_SYMBOL_LIST_RES;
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
        /// Because the property is get-only, protobuf-net appends decoded items to this existing
        /// list. It starts empty and is never null, and deserializing into an instance already in
        /// use adds to what is there.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"symbol")]
        public List<ProtoLightSymbol> Symbol { get; } = new List<ProtoLightSymbol>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.ListProperty(Symbol, nameof(Symbol));
        }
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
