/*
 * Requests the symbol alias list, with no data besides the payload type, which reads as the
 * request constant while unset and is written only after an assignment.
 */
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    
    public class ProtoSymbolAliasListReq : global::ProtoBuf.IExtensible, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_ALIAS_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            // Falling back here lets callers skip setting PayloadType, and ResetPayloadType
            // restores the unset state.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_ALIAS_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
