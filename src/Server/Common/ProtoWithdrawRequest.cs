/*
 * Defines a protobuf-net message for a withdraw request. It has required ids, timestamps, amount
 * and RequestStatus, plus an optional comment, broker comment, AssignedTo and MoneyDigits. The
 * optional fields keep nullable backing fields, read "" or 0 until assigned, and are written only
 * after assignment. Besides ILoggableProtoObject and IProtoMoneyDigits, the class implements
 * IStampable<DateTime> by turning CreateTimestamp into a DateTime in GetCreationStamp.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Member tags here start at 2. A new field needs a tag not already in use, and existing tags
    /// must not change, or earlier serialized data would decode into the wrong fields.
    /// </summary>
    [ProtoContract]
    public class ProtoWithdrawRequest: IExtensible, ILoggableProtoObject, IStampable<DateTime>, IProtoMoneyDigits
    {
        /// <summary>Field name = "id".</summary>
        [ProtoMember(2, Name = @"id", IsRequired = true)]
        public ulong Id { get; set; }
        /// <summary>Field name = "traderId".</summary>
        [ProtoMember(3, Name = @"traderId", IsRequired = true)]
        public ulong TraderId { get; set; }
        /// <summary>Field name = "createTimestamp".</summary>
        [ProtoMember(4, Name = @"createTimestamp", IsRequired = true)]
        public ulong CreateTimestamp { get; set; }
        /// <summary>Field name = "utcLastUpdateTimestamp".</summary>
        [ProtoMember(5, Name = @"utcLastUpdateTimestamp", IsRequired = true)]
        public ulong UtcLastUpdateTimestamp { get; set; }
        /// <summary>Field name = "amount".</summary>
        [ProtoMember(6, Name = @"amount", IsRequired = true)]
        public ulong Amount { get; set; }
        private string __pbn__Comment;
        /// <summary>Field name = "comment".</summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"comment")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Comment
        {
            get => __pbn__Comment ?? "";
            set => __pbn__Comment = value;
        }
    
        public bool ShouldSerializeComment() => __pbn__Comment != null;
        public void ResetComment() => __pbn__Comment = null;
    
        /// <summary>Field name = "requestStatus".</summary>
        [ProtoMember(8, Name = @"requestStatus", IsRequired = true)]
        public ProtoRequestStatus RequestStatus { get; set; }
        /// <summary>
        /// AssignedTo reads 0 while unset. Only ShouldSerializeAssignedTo tells an assigned 0 from
        /// a missing value.
        /// </summary>
        private ulong? __pbn__AssignedTo;
        /// <summary>Field name = "assignedTo".</summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"assignedTo")]
        public ulong AssignedTo
        {
            get => __pbn__AssignedTo ?? default(ulong);
            set => __pbn__AssignedTo = value;
        }
    
        public bool ShouldSerializeAssignedTo() => __pbn__AssignedTo != null;
        public void ResetAssignedTo() => __pbn__AssignedTo = null;
    
        /// <summary>
        /// BrokerComment is separate from Comment (tag 7). Each has its own presence flag, so one
        /// may be sent without the other.
        /// </summary>
        private string __pbn__BrokerComment;
        /// <summary>Field name = "brokerComment".</summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"brokerComment")]
        [global::System.ComponentModel.DefaultValue("")]
        public string BrokerComment
        {
            get => __pbn__BrokerComment ?? "";
            set => __pbn__BrokerComment = value;
        }
    
        public bool ShouldSerializeBrokerComment() => __pbn__BrokerComment != null;
        public void ResetBrokerComment() => __pbn__BrokerComment = null;
    
        private uint? __pbn__MoneyDigits;
        /// <summary>Field name = "moneyDigits".</summary>
        [global::ProtoBuf.ProtoMember(11, Name = @"moneyDigits")]
        public uint MoneyDigits
        {
            get => __pbn__MoneyDigits ?? default(uint);
            set => __pbn__MoneyDigits = value;
        }
    
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
    
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
        private global::ProtoBuf.IExtension __pbn__extensionData;

        /// <summary>
        /// Logs the fields in alphabetical order, except MoneyDigits, which comes last. Optional
        /// fields pass their ShouldSerialize flag. Both timestamps go through plain Property here,
        /// not through TimestampProperty as in ProtoTraderFirstDeposit.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(Amount, nameof(Amount))
                .Property(AssignedTo, ShouldSerializeAssignedTo(), nameof(AssignedTo))
                .Property(BrokerComment, ShouldSerializeBrokerComment(), nameof(BrokerComment))
                .Property(Comment, ShouldSerializeComment(), nameof(Comment))
                .Property(CreateTimestamp, nameof(CreateTimestamp))
                .Property(Id, nameof(Id))
                .Property(RequestStatus, nameof(RequestStatus))
                .Property(TraderId, nameof(TraderId))
                .Property(UtcLastUpdateTimestamp, nameof(UtcLastUpdateTimestamp))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits));
        }

        /// <summary>
        /// Passes the raw CreateTimestamp to UnixTimeFormatHelper.GetDateTimeFromMilliseconds, so
        /// the stamp depends only on the creation time. UtcLastUpdateTimestamp plays no part, and
        /// changing it does not move what GetCreationStamp returns.
        /// </summary>
        public DateTime GetCreationStamp() { return UnixTimeFormatHelper.GetDateTimeFromMilliseconds(CreateTimestamp); }
    }
}
