/*
 * Describes the full history of one position: the position itself plus its deals, orders,
 * stop-loss and take-profit change records, and swap calculation records. Each collection is a
 * repeated field that starts empty, while the position is a single optional message. Log writes
 * every collection in full and the position as one property.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoPositionDetailsRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_POSITION_DETAILS_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_POSITION_DETAILS_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Each list is get-only and never null, and the deserializer appends one item for each
        /// occurrence of its tag.
        /// </summary>
        [ProtoMember(2, Name = @"deal")]
        public List<ProtoDeal> Deal { get; } = new List<ProtoDeal>();

        [ProtoMember(3, Name = @"order")]
        public List<ProtoOrder> Order { get; } = new List<ProtoOrder>();

        [ProtoMember(4, Name = @"stopLossTakeProfitChangeRecord")]
        public List<ProtoStopLossTakeProfitChangeRecord> StopLossTakeProfitChangeRecord { get; } = new List<ProtoStopLossTakeProfitChangeRecord>();

        [ProtoMember(5, Name = @"swapCalculationRecord")]
        public List<ProtoSwapCalculationRecord> SwapCalculationRecord { get; } = new List<ProtoSwapCalculationRecord>();

        /// <summary>
        /// Not marked required, so it may be null after deserialization when the sender left it
        /// out.
        /// </summary>
        [ProtoMember(6, Name = @"position")]
        public ProtoPosition Position { get; set; }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            // The log order differs from the field order: the position is logged between the
            // orders and the change records.
            protoLogger
                .ListProperty(Deal, nameof(Deal), ListPropertyOptions.LogAll)
                .ListProperty(Order, nameof(Order), ListPropertyOptions.LogAll)
                .Property(Position, nameof(Position))
                .ListProperty(StopLossTakeProfitChangeRecord, nameof(StopLossTakeProfitChangeRecord), ListPropertyOptions.LogAll)
                .ListProperty(SwapCalculationRecord, nameof(SwapCalculationRecord), ListPropertyOptions.LogAll);
        }
    }
}
