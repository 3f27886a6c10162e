/*
 * Requests the manual deal list. The message holds only its payload type, which protobuf-net
 * writes only when set explicitly, plus an extension store for unknown tags.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

#pragma warning disable 1591

namespace Core.Protobuf.Server.Common {
    [ProtoContract]
    public class ProtoManualDealListReq : IExtensible, IHasPayloadType {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_MANUAL_DEAL_LIST_REQ)]
        public ProtoCSPayloadType PayloadType {
            // When unset, this reads as PROTO_MANUAL_DEAL_LIST_REQ, so a bare new instance already
            // identifies itself.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANUAL_DEAL_LIST_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Gives IHasPayloadType the enum's numeric value.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
