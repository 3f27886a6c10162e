/*
 * Protobuf-net request whose only member is a payload type in field 1, which reads
 * PROTO_PRICE_STREAM_LIST_REQ when unset and is encoded only after assignment. Unknown fields are
 * retained through IExtensible, and no Log method is provided.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoPriceStreamListReq : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_PRICE_STREAM_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PRICE_STREAM_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Lets code that handles any IHasPayloadType read the type as a uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
