/*
 * Request message with no body fields beyond its payload type, serialized with protobuf-net. A new
 * instance writes no fields at all unless PayloadType is assigned, because
 * ShouldSerializePayloadType stays false until then. The getter still returns
 * PROTO_SERVER_TIME_REQ, so IHasPayloadType reports the right number either way.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoServerTimeReq : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_SERVER_TIME_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SERVER_TIME_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
