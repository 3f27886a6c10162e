/*
 * Request with no fields of its own besides the payload type, so that type alone identifies it. It
 * is serialized with protobuf-net and, unlike the other messages here, does not implement
 * ILoggableProtoObject.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoGetLegalEntityListReq : global::ProtoBuf.IExtensible, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_LEGAL_ENTITY_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            // An unset payload type reads as PROTO_GET_LEGAL_ENTITY_LIST_REQ and is not written,
            // so a freshly built instance serializes with no fields beyond any extension data.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_LEGAL_ENTITY_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
