/*
 * Event message pairing a symbol id with a sentiment value, both required, after the optional
 * payload type in tag 1. Tag 2 is the long symbol id and tag 3 the int sentiment. The logging hook
 * writes the sentiment before the symbol id.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using System.Diagnostics;
    using global::ProtoBuf;

    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoSentimentEvent")]
    [DebuggerDisplay("PayloadType:{PayloadType};Sentiment:{Sentiment};SymbolId:{SymbolId}")]
    public partial class ProtoSentimentEvent : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType {

        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null until assigned: PayloadType then reports PROTO_SENTIMENT_EVENT and
        /// ShouldSerializePayloadType keeps tag 1 out of the bytes.
        /// </summary>
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SENTIMENT_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SENTIMENT_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"symbolId")]
        public long SymbolId { get; set; }

        /// <summary>
        /// Required, so a sentiment of zero is still written rather than dropped as a default.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"sentiment")]
        public int Sentiment { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(Sentiment, nameof(Sentiment))
                .Property(SymbolId, nameof(SymbolId));
        }

        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
