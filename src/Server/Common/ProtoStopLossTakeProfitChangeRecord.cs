/*
 * Records one change to the stop-loss and/or take-profit levels as a protobuf-net message. Only
 * CreateTimestamp is required; the new levels and the order id are optional nullable fields that
 * read as 0 when unset.
 */
using Core.Protobuf.Common;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Core.Protobuf.Server.Common
{

    [global::ProtoBuf.ProtoContract()]
    public class ProtoStopLossTakeProfitChangeRecord : global::ProtoBuf.IExtensible, ILoggableProtoObject
    {

        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// A record may carry one, both or neither of the levels. An unset level reads as 0, so
        /// ShouldSerializeNewStopLoss and ShouldSerializeNewTakeProfit are the only way to tell
        /// that no new value was recorded.
        /// </summary>
        private double? __pbn__NewStopLoss;

        [global::ProtoBuf.ProtoMember(1, Name = @"newStopLoss")]
        public double NewStopLoss
        {
            get => __pbn__NewStopLoss ?? 0D;
            set => __pbn__NewStopLoss = value;
        }

        public bool ShouldSerializeNewStopLoss() => __pbn__NewStopLoss != null;

        public void ResetNewStopLoss() => __pbn__NewStopLoss = null;

        private double? __pbn__NewTakeProfit;

        [global::ProtoBuf.ProtoMember(2, Name = @"newTakeProfit")]
        public double NewTakeProfit
        {
            get => __pbn__NewTakeProfit ?? 0D;
            set => __pbn__NewTakeProfit = value;
        }

        public bool ShouldSerializeNewTakeProfit() => __pbn__NewTakeProfit != null;

        public void ResetNewTakeProfit() => __pbn__NewTakeProfit = null;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"createTimestamp")]
        public long CreateTimestamp { get; set; }

        private long? __pbn__OrderId;

        [global::ProtoBuf.ProtoMember(4, Name = @"orderId")]
        public long OrderId
        {
            get => __pbn__OrderId ?? 0L;
            set => __pbn__OrderId = value;
        }

        public bool ShouldSerializeOrderId() => __pbn__OrderId != null;

        public void ResetOrderId() => __pbn__OrderId = null;

        /// <summary>
        /// CreateTimestamp is passed to plain Property rather than TimestampProperty, so the
        /// builder receives it as a raw long. The optional members carry their presence flags.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger) =>
            protoLogger
                .Property(CreateTimestamp, nameof(CreateTimestamp))
                .Property(NewStopLoss, ShouldSerializeNewStopLoss(), nameof(NewStopLoss))
                .Property(NewTakeProfit, ShouldSerializeNewTakeProfit(), nameof(NewTakeProfit))
                .Property(OrderId, ShouldSerializeOrderId(), nameof(OrderId));
    }
}
