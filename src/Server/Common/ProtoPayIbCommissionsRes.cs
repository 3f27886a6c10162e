/*
 * Protobuf-net response with no declared fields beyond its payload type, which reads as
 * PROTO_PAY_IB_COMMISSIONS_RES when unset. Unknown tags are kept in the extension store, and
 * IHasPayloadType reports the type as a number.
 */
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoPayIbCommissionsRes : IExtensible, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_PAY_IB_COMMISSIONS_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PAY_IB_COMMISSIONS_RES;
            set => __pbn__PayloadType = value;
        }

        /// <summary>
        /// True only once a type has been assigned, so a fresh response leaves tag 1 off the wire
        /// and still reads its default.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
