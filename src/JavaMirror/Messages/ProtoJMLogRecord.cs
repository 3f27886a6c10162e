/*
 * Defines a log record with a required id, operation type, trader id, millisecond timestamp and
 * message, plus an optional manager id. Besides the protobuf contract, it implements
 * IStampable<DateTime> and IHasTraderId, exposing its creation time as a DateTime converted from
 * Timestamp.
 */
using ProtoBuf;
using System;






namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    public class ProtoJMLogRecord : IExtensible, Common.ILoggableProtoObject, IStampable<DateTime>, IHasTraderId
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [ProtoMember(1, Name = @"logRecordId", IsRequired = true)]
        public long LogRecordId { get; set; }

        [ProtoMember(2, Name = @"logRecordOperationType", IsRequired = true)]
        public ProtoJMLogRecordOperationType LogRecordOperationType { get; set; }

        [ProtoMember(3, Name = @"traderId", IsRequired = true)]
        public long TraderId { get; set; }

        [ProtoMember(4, Name = @"timestamp", IsRequired = true)]
        public long Timestamp { get; set; }

        [ProtoMember(5, Name = @"message", IsRequired = true)]
        public string Message { get; set; }

        private long? __pbn__ManagerId;
        [ProtoMember(6, Name = @"managerId")]
        public long ManagerId {
            // Reads 0 when absent; check ShouldSerializeManagerId before treating 0 as a real id.
            get => __pbn__ManagerId ?? default(long);
            set => __pbn__ManagerId = value;
        }
        public bool ShouldSerializeManagerId() => __pbn__ManagerId != null;
        public void ResetManagerId() => __pbn__ManagerId = null;

        public void Log(Common.IProtoLogBuilder protoLogger)
        {
            // Timestamp alone goes through TimestampProperty; ManagerId is the only value passed
            // with a presence flag.
            protoLogger.Property(LogRecordId, "LogRecordId").Property(LogRecordOperationType, "LogRecordOperationType").Property(Message, "Message").TimestampProperty(Timestamp, "Timestamp").Property(ManagerId, ShouldSerializeManagerId(), "ManagerId").Property(TraderId, "TraderId");
        }

        public DateTime GetCreationStamp()
        {
            // Interprets Timestamp as milliseconds through the Unix-time helper, so the stored
            // long must use that unit for the resulting DateTime to be right.
            return UnixTimeFormatHelper.GetDateTimeFromMilliseconds(Timestamp);
        }
    }
}
