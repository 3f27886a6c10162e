/*
 * Protobuf-net response whose only declared field is a payload type, which reads as
 * PROTO_SET_NEW_EQUITY_THRESHOLD_RES when unset. Unknown tags read from the wire are held in the
 * extension store, and IHasPayloadType exposes the type as a number.
 */
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoSetNewEquityThresholdRes : IExtensible, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SET_NEW_EQUITY_THRESHOLD_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SET_NEW_EQUITY_THRESHOLD_RES;
            set => __pbn__PayloadType = value;
        }

        /// <summary>
        /// True only after an explicit set. Reset returns the field to unset, which is left off the
        /// wire and still reads as the default.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
