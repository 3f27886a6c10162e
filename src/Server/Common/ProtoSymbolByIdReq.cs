/*
 * Defines a protobuf-net request with the payload type in field 1 and a packed array of symbol IDs
 * in field 2. The payload type falls back to PROTO_SYMBOL_BY_ID_REQ when unset. Log passes every
 * ID to the builder with ListPropertyOptions.LogAll.
 */
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoSymbolByIdReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_BY_ID_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_BY_ID_REQ;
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
        /// IsPacked writes all IDs as one length-delimited block of varints instead of a tag per
        /// value. The array has no initializer, so it stays null until assigned or decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"symbolId", IsPacked = true)]
        public long[] SymbolId { get; set; }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.ListProperty(SymbolId, nameof(SymbolId), ListPropertyOptions.LogAll);
        }
    }
}
