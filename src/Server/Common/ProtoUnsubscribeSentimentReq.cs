/*
 * Request carrying one symbol id as a required long in tag 2, plus the optional payload type in
 * tag 1, with a logging hook that writes just the symbol id.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using System.Diagnostics;
    using global::ProtoBuf;

    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoUnsubscribeSentimentReq")]
    [DebuggerDisplay("PayloadType:{PayloadType};SymbolId:{SymbolId}")]
    public partial class ProtoUnsubscribeSentimentReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType {

        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Stays null unless set, so PayloadType reads PROTO_UNSUBSCRIBE_SENTIMENT_REQ and
        /// ShouldSerializePayloadType returns false, leaving tag 1 unwritten.
        /// </summary>
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_UNSUBSCRIBE_SENTIMENT_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UNSUBSCRIBE_SENTIMENT_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Marked required, so it is serialized even while it still holds zero from construction.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"symbolId")]
        public long SymbolId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(SymbolId, nameof(SymbolId));
        }

        /// <summary>
        /// The interface view casts the enum to uint, giving the fallback constant's code when the
        /// field is unset.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
