/*
 * Declares a protobuf-net log record message with a required id, record type, creation time, text,
 * broker name and operation type, plus optional user and manager ids. Each optional id keeps its
 * presence in a nullable backing field. As IStampable<DateTime>, the record exposes its creation
 * time as a DateTime. The conversion reads CreateTimestamp as a millisecond count.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDLogRecord : IExtensible, ILoggableProtoObject, IStampable<DateTime>
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"logRecordId", IsRequired = true)]
        public long LogRecordId { get; set; }

        /// <summary>
        /// The initializer gives this required field a value on a fresh instance, so REQUEST is
        /// what gets sent if nothing assigns it.
        /// </summary>
        [ProtoMember(2, Name = @"recordType", IsRequired = true)]
        public ProtoCIDLogRecordType RecordType { get; set; } = ProtoCIDLogRecordType.REQUEST;

        [ProtoMember(3, Name = @"createTimestamp", IsRequired = true)]
        public long CreateTimestamp { get; set; }
        
        [ProtoMember(7, Name = @"message", IsRequired = true)]
        public string Message { get; set; }
        
        [ProtoMember(8, Name = @"brokerName", IsRequired = true)]
        public string BrokerName { get; set; }

        /// <summary>
        /// Null marks the user id as absent; the getter then reports 0, so check
        /// ShouldSerializeUserId before trusting a 0.
        /// </summary>
        private long? __pbn__UserId;
        [ProtoMember(9, Name = @"userId")]
        public long UserId
        {
            get => __pbn__UserId ?? default;
            set => __pbn__UserId = value;
        }
        public bool ShouldSerializeUserId() => __pbn__UserId != null;
        public void ResetUserId() => __pbn__UserId = null;

        /// <summary>
        /// Works the same way as UserId: ManagerId reads 0 when absent, and ResetManagerId makes it
        /// absent again.
        /// </summary>
        private long? __pbn__ManagerId;
        [ProtoMember(10, Name = @"managerId")]
        public long ManagerId
        {
            get => __pbn__ManagerId ?? default;
            set => __pbn__ManagerId = value;
        }
        public bool ShouldSerializeManagerId() => __pbn__ManagerId != null;
        public void ResetManagerId() => __pbn__ManagerId = null;

        /// <summary>
        /// The field is written under tag 6 whatever its place in the source; CHCreateCtidReq is
        /// the value a new instance carries until assigned.
        /// </summary>
        [ProtoMember(6, Name = @"operationType", IsRequired = true)]
        public ProtoCIDLogRecordOperationType OperationType { get; set; } = ProtoCIDLogRecordOperationType.CHCreateCtidReq;
        
        /// <summary>
        /// Each property the builder receives is one of the required fields, so none needs a
        /// presence flag.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger.Property(BrokerName, "BrokerName")
                .Property(CreateTimestamp, "CreateTimestamp")
                .Property(LogRecordId, "LogRecordId")
                .Property(Message, "Message")
                .Property(OperationType, "OperationType")
                .Property(RecordType, "RecordType");

        /// <summary>
        /// Feeds CreateTimestamp to the helper that reads it as milliseconds since the Unix epoch.
        /// </summary>
        public DateTime GetCreationStamp()
        {
            return UnixTimeFormatHelper.GetDateTimeFromMilliseconds(CreateTimestamp);
        }
    }
}
