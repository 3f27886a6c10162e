/*
 * Returns manual deals as a protobuf-net message. It holds a payload type that falls back to this
 * reply's own constant when unset, and a repeated list of deals under tag 2. Logging covers only
 * that list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

#pragma warning disable 1591

namespace Core.Protobuf.Server.Common {
    [ProtoContract]
    public class ProtoManualDealListRes : IExtensible, IHasPayloadType, ILoggableProtoObject {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Keeps unrecognized tags in a lazily created store, so a round trip does not lose them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_MANUAL_DEAL_LIST_RES)]
        public ProtoCSPayloadType PayloadType {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANUAL_DEAL_LIST_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        public void Log(IProtoLogBuilder protoLogger) {
            protoLogger.ListProperty(Deal, nameof(Deal));
        }

        /// <summary>
        /// The list is get-only, so protobuf-net fills it in place when reading; an empty list
        /// writes no field.
        /// </summary>
        [ProtoMember(2, Name = @"deal")]
        public List<ProtoManualDeal> Deal { get; } = new List<ProtoManualDeal>();
    }
}
