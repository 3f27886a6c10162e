/*
 * Defines a protobuf-net request that carries only its payload type, which defaults to the
 * currency list request value. Because the backing field is nullable, the type is serialized only
 * when it is explicitly assigned, yet reads still return a value. The IHasPayloadType view returns
 * it cast to uint.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCurrencyListReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType
    {
        /// <summary>
        /// Keeps unrecognised fields from an incoming message so they are emitted again when the
        /// object is re-serialized.
        /// </summary>
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CURRENCY_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CURRENCY_LIST_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }
}
