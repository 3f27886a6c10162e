/*
 * Carries a trader id and a threshold id as a protobuf-net message, and both are always written to
 * the wire. The payload type reads as PROTO_DELETE_EQUITY_THRESHOLD_REQ unless another value is
 * assigned. The class can log its two ids and report its payload type as a number through
 * IHasPayloadType.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};ThresholdId:{ThresholdId};TraderId:{TraderId}")]
    public class ProtoDeleteEquityThresholdReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_DELETE_EQUITY_THRESHOLD_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            // Reads the nullable backing field and falls back to this message's own payload type,
            // so an unset field still reports the right type.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DELETE_EQUITY_THRESHOLD_REQ;
            set => __pbn__PayloadType = value;
        }

        /// <summary>
        /// protobuf-net calls this to decide whether to write tag 1. It is true only after an
        /// explicit set, so a fresh message leaves the field out, and the declared DefaultValue
        /// gives back the same type on read.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, IsRequired = true, Name = @"traderId")]
        public long TraderId { get; set; }

        /// <summary>
        /// Starts as null through the null-forgiving default, so a newly built request carries no
        /// id until one is assigned.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"thresholdId")]
        public string ThresholdId { get; set; } = default!;

        private IExtension __pbn__extensionData;
        /// <summary>
        /// Keeps fields with unknown tags that protobuf-net meets while reading, so they can be
        /// written back out. The store is created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Logs ThresholdId before TraderId. Both are required, so neither passes a presence flag.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(ThresholdId, nameof(ThresholdId))
                .Property(TraderId, nameof(TraderId))
                ;
        }

        /// <summary>
        /// Exposes the enum as its underlying number for code that handles messages only through
        /// IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
