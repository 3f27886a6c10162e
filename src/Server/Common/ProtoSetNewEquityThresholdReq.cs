/*
 * Protobuf-net request carrying a required trader id, plus an optional equity threshold amount and
 * an optional NewWay flag. The optional fields use nullable backing values, so protobuf-net writes
 * them only when assigned, and their getters fall back to 0 and false. Log reports all three
 * fields and flags which optional ones were set.
 */
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoSetNewEquityThresholdReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        [ProtoMember(1, Name = @"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SET_NEW_EQUITY_THRESHOLD_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SET_NEW_EQUITY_THRESHOLD_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, IsRequired = true, Name = @"traderId")]
        public long TraderId { get; set; }

        [ProtoMember(3, Name = @"equityThreshold")]
        public long EquityThreshold
        {
            get => __pbn__EquityThreshold ?? default;
            set => __pbn__EquityThreshold = value;
        }

        /// <summary>
        /// Unset reads 0 and is skipped, so sending a threshold of exactly 0 requires assigning it.
        /// </summary>
        public bool ShouldSerializeEquityThreshold() => __pbn__EquityThreshold != null;
        public void ResetEquityThreshold() => __pbn__EquityThreshold = null;
        private long? __pbn__EquityThreshold;

        [ProtoMember(4, Name = @"newWay")]
        public bool NewWay
        {
            get => __pbn__NewWay ?? default;
            set => __pbn__NewWay = value;
        }

        /// <summary>
        /// The flag has three states on the wire: unset, which is omitted and reads false, and
        /// explicit false and explicit true, which are both written.
        /// </summary>
        public bool ShouldSerializeNewWay() => __pbn__NewWay != null;
        public void ResetNewWay() => __pbn__NewWay = null;
        private bool? __pbn__NewWay;

        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Public method implementing ILoggableProtoObject. TraderId goes without a flag because it
        /// is required.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(TraderId, nameof(TraderId))
                .Property(EquityThreshold, ShouldSerializeEquityThreshold(), nameof(EquityThreshold))
                .Property(NewWay, ShouldSerializeNewWay(), nameof(NewWay));
        }
    }
}
