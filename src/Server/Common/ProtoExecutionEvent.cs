/*
 * Execution event message serialized with protobuf-net. It holds a required execution type;
 * optional nested position, order, deal, deposit/withdraw and bonus records; and several optional
 * scalar fields with presence tracking. Log hands every field to the log builder, passing presence
 * flags for the nullable scalars. GetUpdateTimeAsString reads the nested order and position, picks
 * the later of their last-update timestamps and formats it. IsOrderPartiallyFilled combines the
 * execution type with the order's executed volume.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("BonusDepositWithdraw:{BonusDepositWithdraw};Deal:{Deal};DepositToUsdRate:{DepositToUsdRate};DepositWithdraw:{DepositWithdraw};ErrorCode:{ErrorCode};EventId:{EventId};ExecutionType:{ExecutionType};IsServerEvent:{IsServerEvent};NotifyBigVolume:{NotifyBigVolume};Order:{Order};PayloadType:{PayloadType};Position:{Position}")]
    public class ProtoExecutionEvent : IExtensible, ILoggableProtoObject, IHasPayloadType, IProtoPositionChangedEvent
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_EXECUTION_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_EXECUTION_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = @"executionType", IsRequired = true)]
        public ProtoExecutionType ExecutionType { get; set; } = ProtoExecutionType.ORDER_ACCEPTED;

        /// <summary>
        /// No member here uses field number 3. Field numbers are the wire identity, so existing
        /// numbers must not be changed or reused for other data.
        /// </summary>
        [ProtoMember(4, Name = @"position")]
        public ProtoPosition Position { get; set; }

        [ProtoMember(5, Name = @"order")]
        public ProtoOrder Order { get; set; }

        [ProtoMember(6, Name = @"errorCode"), DefaultValue("")]
        public string ErrorCode
        {
            // Unset reads as the empty string, so presence is tested with ShouldSerializeErrorCode
            // rather than by comparing to an empty string.
            get => __pbn__ErrorCode ?? "";
            set => __pbn__ErrorCode = value;
        }
        public bool ShouldSerializeErrorCode() => __pbn__ErrorCode != null;
        public void ResetErrorCode() => __pbn__ErrorCode = null;
        private string __pbn__ErrorCode;

        [ProtoMember(7, Name = @"depositWithdraw")]
        public ProtoDepositWithdraw DepositWithdraw { get; set; }

        [ProtoMember(8, Name = @"deal")]
        public ProtoDeal Deal { get; set; }

        [ProtoMember(9, Name = @"eventId")]
        public ulong EventId
        {
            get => __pbn__EventId ?? default;
            set => __pbn__EventId = value;
        }
        public bool ShouldSerializeEventId() => __pbn__EventId != null;
        public void ResetEventId() => __pbn__EventId = null;
        private ulong? __pbn__EventId;

        [ProtoMember(10, Name = @"bonusDepositWithdraw")]
        public ProtoBonusDepositWithdraw BonusDepositWithdraw { get; set; }

        [ProtoMember(11, Name = @"isServerEvent")]
        public bool IsServerEvent
        {
            get => __pbn__IsServerEvent ?? default;
            set => __pbn__IsServerEvent = value;
        }
        public bool ShouldSerializeIsServerEvent() => __pbn__IsServerEvent != null;
        public void ResetIsServerEvent() => __pbn__IsServerEvent = null;
        private bool? __pbn__IsServerEvent;

        [ProtoMember(12, Name = @"depositToUsdRate")]
        public double DepositToUsdRate
        {
            get => __pbn__DepositToUsdRate ?? default;
            set => __pbn__DepositToUsdRate = value;
        }
        public bool ShouldSerializeDepositToUsdRate() => __pbn__DepositToUsdRate != null;
        public void ResetDepositToUsdRate() => __pbn__DepositToUsdRate = null;
        private double? __pbn__DepositToUsdRate;

        [ProtoMember(13, Name = @"notifyBigVolume")]
        public bool NotifyBigVolume
        {
            get => __pbn__NotifyBigVolume ?? default;
            set => __pbn__NotifyBigVolume = value;
        }
        public bool ShouldSerializeNotifyBigVolume() => __pbn__NotifyBigVolume != null;
        public void ResetNotifyBigVolume() => __pbn__NotifyBigVolume = null;
        private bool? __pbn__NotifyBigVolume;


        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Properties are logged in alphabetical order, not field-number order. ExecutionType
            // and the nested messages are passed without a presence flag.
            builder
                .Property(BonusDepositWithdraw, "BonusDepositWithdraw")
                .Property(Deal, "Deal")
                .Property(DepositToUsdRate, ShouldSerializeDepositToUsdRate(), "DepositToUsdRate")
                .Property(DepositWithdraw, "DepositWithdraw")
                .Property(ErrorCode, ShouldSerializeErrorCode(), "ErrorCode")
                .Property(EventId, ShouldSerializeEventId(), "EventId")
                .Property(ExecutionType, "ExecutionType")
                .Property(IsServerEvent, ShouldSerializeIsServerEvent(), "IsServerEvent")
                .Property(NotifyBigVolume, ShouldSerializeNotifyBigVolume(), "NotifyBigVolume")
                .Property(Order, "Order")
                .Property(Position, "Position");
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Return execution event update time as a human readable UTC string.
        /// </summary>
        public string GetUpdateTimeAsString()
        {
            // The order timestamp counts only when an order is attached and its last-update
            // timestamp was set; otherwise it stays DateTime.MinValue.
            bool orderExists = Order != null && Order.ShouldSerializeUtcLastUpdateTimestamp();
            // The same rule applies to the position. MinValue stands for absent, so it loses the
            // comparison against any real timestamp.
            DateTime positionTimestamp = Position != null && Position.ShouldSerializeUtcLastUpdateTimestamp() ?
                UnixTimeFormatHelper.GetDateTimeFromMilliseconds(Position.UtcLastUpdateTimestamp) : DateTime.MinValue;
            DateTime orderTimestamp = orderExists ?
                UnixTimeFormatHelper.GetDateTimeFromMilliseconds(Order.UtcLastUpdateTimestamp) : DateTime.MinValue;

            // To determine the last update timestamp we pick the latest timestamp among position and order
            DateTime chosen = (positionTimestamp > orderTimestamp) ? positionTimestamp : orderTimestamp;
            // If both timestamps are equal, the order's is taken, which is the same instant.
            // Example: a position stamped 5,000 ms after the order yields the position's time.
            // Only the order stamped yields the order's time. Neither stamped leaves MinValue, and
            // an empty string is returned. The chosen value is formatted as-is with the invariant
            // culture, as day/month/year and 24-hour time with milliseconds, wrapped in
            // parentheses with a UTC+0 label; no zone conversion happens here.
            return (chosen != DateTime.MinValue) ?
                "(" + chosen.ToString("dd/MM/yyyy HH:mm:ss.fff", CultureInfo.InvariantCulture) + " UTC+0)" : string.Empty;
        }

        /// <summary>
        /// Return true if the order is partially filled.
        /// </summary>
        public bool IsOrderPartiallyFilled()
        {
            // True only when all three hold: an order is attached, the event is a cancel, reject
            // or expiry, and the order has already executed some volume. Example: ORDER_CANCELLED
            // with ExecutedVolume 300 gives true. ORDER_CANCELLED with 0, or ORDER_ACCEPTED with
            // 300, gives false. A null Order gives false without reading ExecutedVolume.
            return (Order != null) &&
                (ExecutionType == ProtoExecutionType.ORDER_CANCELLED ||
                 ExecutionType == ProtoExecutionType.ORDER_REJECTED ||
                 ExecutionType == ProtoExecutionType.ORDER_EXPIRED) &&
                Order.ExecutedVolume > 0;
        }
    }
}
