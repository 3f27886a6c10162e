/*
 * Protobuf-net request whose only declared field is a payload type, which reads as
 * PROTO_GET_NEW_EQUITY_THRESHOLD_REQ when unset. Unknown tags read from the wire are kept in the
 * extension store, and IHasPayloadType exposes the type as its numeric value.
 */
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoGetNewEquityThresholdReq : IExtensible, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_NEW_EQUITY_THRESHOLD_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_NEW_EQUITY_THRESHOLD_REQ;
            set => __pbn__PayloadType = value;
        }

        /// <summary>
        /// Lets protobuf-net skip tag 1 until a value is assigned. Reset restores that unset state.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
