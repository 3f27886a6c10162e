/*
 * Describes the protobuf-net response to a trend bar operation, which carries nothing but its
 * payload type. That type is PROTO_CRUD_TRENDBAR_RES unless another value was set. The class does
 * not implement ILoggableProtoObject, so it offers no Log method.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoCrudTrendbarRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Serialized only when explicitly set, so a default response writes no payload type field.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_TRENDBAR_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_TRENDBAR_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }
}
