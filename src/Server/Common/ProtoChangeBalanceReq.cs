/*
 * Holds one balance-change request as a protobuf-net message, together with a payload type tag
 * that names the message. Optional members keep their value in nullable or reference backing
 * fields, so the class can tell an unset value from a default one. Each getter substitutes a
 * fallback value, each ShouldSerialize method reports whether a value was assigned, and each Reset
 * method clears it again. Required members are plain auto-properties. Log reads the same presence
 * flags.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoChangeBalanceReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_BALANCE_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            // When nothing was assigned, this falls back to the message's own tag, so the tag
            // reads correctly even if field 1 never arrived.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_BALANCE_REQ;
            set => __pbn__PayloadType = value;
        }

        /// <summary>
        /// This is true after any assignment, even one of the fallback value itself; only
        /// ResetPayloadType makes it false again.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// IsRequired makes protobuf-net write this field even when its value is zero.
        /// </summary>
        [ProtoMember(2, Name = @"traderId", IsRequired = true)]
        public long TraderId { get; set; }

        [ProtoMember(3, Name = @"amount", IsRequired = true)]
        public long Amount { get; set; }

        [ProtoMember(4, Name = @"comment")]
        [DefaultValue("")]
        public string Comment
        {
            // Assigning null stores null. The getter then yields an empty string and
            // ShouldSerializeComment returns false, so protobuf-net leaves the field out instead
            // of sending an empty string.
            get => __pbn__Comment ?? "";
            set => __pbn__Comment = value;
        }

        public bool ShouldSerializeComment() => __pbn__Comment != null;

        public void ResetComment() => __pbn__Comment = null;

        [ProtoMember(5, Name = @"type", IsRequired = true)]
        public ProtoChangeBalanceType Type { get; set; }

        /// <summary>
        /// A getter result of 0 may mean an explicit 0 or no value at all; only
        /// ShouldSerializeManagerId tells the two apart.
        /// </summary>
        [ProtoMember(6, Name = @"managerId", IsRequired = false)]
        public long ManagerId
        {
            get { return __pbn__ManagerId ?? default(long); }
            set { __pbn__ManagerId = value; }
        }
        public bool ShouldSerializeManagerId() => __pbn__ManagerId != null;
        public void ResetManagerId() => __pbn__ManagerId = null;

        [ProtoMember(7, Name = @"externalNote")]
        [DefaultValue("")]
        public string ExternalNote
        {
            get => __pbn__ExternalNote ?? "";
            set => __pbn__ExternalNote = value;
        }

        [ProtoMember(8, Name = @"source")]
        [DefaultValue("")]
        public string Source
        {
            get => __pbn__Source ?? "";
            set => __pbn__Source = value;
        }

        [ProtoMember(9, Name = @"externalId")]
        [DefaultValue("")]
        public string ExternalId
        {
            get => __pbn__ExternalId ?? "";
            set => __pbn__ExternalId = value;
        }

        /// <summary>
        /// This member has no DefaultValue attribute, so presence is tracked only through the
        /// nullable backing field and ShouldSerializeNewWay.
        /// </summary>
        [ProtoMember(10, Name = @"newWay")]
        public bool NewWay
        {
            get => __pbn__NewWay ?? default(bool);
            set => __pbn__NewWay = value;
        }

        public bool ShouldSerializeExternalNote() => __pbn__ExternalNote != null;

        public void ResetExternalNote() => __pbn__ExternalNote = null;

        public bool ShouldSerializeExternalId() => __pbn__ExternalId != null;

        public void ResetExternalId() => __pbn__ExternalId = null;

        public bool ShouldSerializeNewWay() => __pbn__NewWay != null;

        public void ResetNewWay() => __pbn__NewWay = null;

        public bool ShouldSerializeSource() => __pbn__Source != null;

        public void ResetSource() => __pbn__Source = null;

        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// Each optional member is passed with its ShouldSerialize flag, and required members are
        /// passed without one. The order here does not follow the field numbers.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(TraderId, "TraderId")
                .Property(ManagerId, ShouldSerializeManagerId(), "ManagerId")
                .Property(Comment, ShouldSerializeComment(), "Comment")
                .Property(Type, "Type")
                .Property(Amount, "Amount")
                .Property(ExternalNote, ShouldSerializeExternalNote(), "ExternalNote")
                .Property(ExternalId, ShouldSerializeExternalId(), "ExternalId")
                .Property(Source, ShouldSerializeSource(), "Source")
                .Property(NewWay, ShouldSerializeNewWay(), "NewWay");
        }
        private ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Unknown fields are kept here. protobuf-net's Extensible helper creates the store in the
        /// backing field only when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private global::Core.Protobuf.Server.Common.ProtoCSPayloadType? __pbn__PayloadType;

        private string __pbn__Comment;

        private long? __pbn__ManagerId;

        private string __pbn__ExternalNote;

        private string __pbn__Source;

        private string __pbn__ExternalId;

        private bool? __pbn__NewWay;
    }
}
