/*
 * Holds a request to change a balance by a signed long amount of a given change type, with an
 * optional note and an optional flag, as a protobuf-net message. Optional fields keep nullable
 * backing fields, so their ShouldSerialize and Reset methods can tell a field that was never set
 * from one set to its default. Log sends the fields to a log builder.
 */
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    
    public class ProtoChangeBalanceByTraderReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Holds fields read from the wire that this contract does not map, so protobuf-net can
        /// keep them when the message is written out again.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_BALANCE_BY_TRADER_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            // An unset field reads as this request's own payload type, so a new instance reports
            // it without any assignment while ShouldSerializePayloadType stays false.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_BALANCE_BY_TRADER_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Marked required, so protobuf-net writes it even when the value is zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"amount")]
        public long Amount { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"type")]
        public ProtoChangeBalanceType Type { get; set; }

        private string __pbn__ExternalNote;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"externalNote")]
        [DefaultValue("")]
        public string ExternalNote
        {
            // An unset note reads back as an empty string, but any assignment makes
            // ShouldSerializeExternalNote true, so an assigned value is written and an unset one
            // is not.
            get => __pbn__ExternalNote ?? "";
            set => __pbn__ExternalNote = value;
        }
        public bool ShouldSerializeExternalNote() => __pbn__ExternalNote != null;
        public void ResetExternalNote() => __pbn__ExternalNote = null;

        private bool? __pbn__NewWay;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"newWay")]
        public bool NewWay
        {
            get => __pbn__NewWay ?? default;
            set => __pbn__NewWay = value;
        }
        public bool ShouldSerializeNewWay() => __pbn__NewWay != null;
        public void ResetNewWay() => __pbn__NewWay = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Type is logged before Amount, and the two optional fields go with their ShouldSerialize
        /// results, so the builder learns whether each was set.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger
                .Property(Type, nameof(Type))
                .Property(Amount, nameof(Amount))
                .Property(ExternalNote, ShouldSerializeExternalNote(), nameof(ExternalNote))
                .Property(NewWay, ShouldSerializeNewWay(), nameof(NewWay));

    }
}
