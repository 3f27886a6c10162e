/*
 * Defines the protobuf-net request and response contracts for fetching a document's content by id.
 * The request carries a required DocumentId plus optional UserId and BrokerName, which are kept in
 * nullable backing fields so protobuf-net writes them only when they were assigned. The response
 * returns the required Content string alongside a required DocumentId. Each type reports its
 * payload type as a uint through IHasPayloadType, falling back to its own REQ or RES enum member
 * when none was set, and each writes chosen fields to a log builder.
 */
namespace Core.Protobuf.CId.Messages
{
    using ProtoBuf;
    using System;
    using Core.Protobuf.Common;

    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDCtidKycDownloadDocumentReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Holds unknown fields kept during deserialization; GetExtensionObject passes it by ref so
        /// protobuf-net can create it on demand when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Null means never assigned: the getter then falls back to the REQ member and
        /// ShouldSerializePayloadType returns false, so the field is left off the wire.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;
        private long? __pbn__UserId;
        private String __pbn__BrokerName;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Request payload type
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_CTID_KYC_DOWNLOAD_DOCUMENT_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // A freshly constructed request reports CID_CTID_KYC_DOWNLOAD_DOCUMENT_REQ with
            // nothing stored, so callers need not set the payload type.
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_KYC_DOWNLOAD_DOCUMENT_REQ; }
            set { __pbn__PayloadType = value; }
        }

        /// <summary>
        /// If true, then PayloadType property is set
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        /// <summary>
        /// Reset PayloadType property value
        /// </summary>
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// ctrader user id
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = "userId")]
        [global::System.ObsoleteAttribute]
        public long UserId
        {
            // An unset UserId reads as 0, which only ShouldSerializeUserId can tell apart from an
            // explicit 0.
            get { return __pbn__UserId ?? default(long); }
            set { __pbn__UserId = value; }
        }

        /// <summary>
        /// If true, then UserId property is set
        /// </summary>
        public bool ShouldSerializeUserId() => __pbn__UserId != null;

        /// <summary>
        /// Reset UserId property value
        /// </summary>
        public void ResetUserId() => __pbn__UserId = null;

        /// <summary>
        /// Broker name
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = "brokerName")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::System.ObsoleteAttribute]
        public String BrokerName
        {
            // Reads "" when unset or assigned null; assigning null also makes
            // ShouldSerializeBrokerName false, so the field is omitted.
            get { return __pbn__BrokerName ?? ""; }
            set { __pbn__BrokerName = value; }
        }

        /// <summary>
        /// If true, then BrokerName property is set
        /// </summary>
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;

        /// <summary>
        /// Reset BrokerName property value
        /// </summary>
        public void ResetBrokerName() => __pbn__BrokerName = null;

        /// <summary>
        /// kk document id
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = "documentId", IsRequired = true)]
        public long DocumentId { get; set; }

        /// <summary>
        /// The explicit interface member exposes the enum's numeric value, so code holding only
        /// IHasPayloadType can read the message kind.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Both fields are logged without a ShouldSerialize check, so an unset UserId shows as
            // 0; BrokerName is not logged.
            protoLogger
                .Property(this.DocumentId, nameof(this.DocumentId))
                .Property(this.UserId, nameof(this.UserId));
        }
    }

    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDCtidKycDownloadDocumentRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Request payload type
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_CTID_KYC_DOWNLOAD_DOCUMENT_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // Same fallback as the request, but to the RES member.
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_KYC_DOWNLOAD_DOCUMENT_RES; }
            set { __pbn__PayloadType = value; }
        }

        /// <summary>
        /// If true, then PayloadType property is set
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        /// <summary>
        /// Reset PayloadType property value
        /// </summary>
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// kk document id
        /// </summary>

        [global::ProtoBuf.ProtoMember(2, Name = "documentId", IsRequired = true)]
        [global::System.ObsoleteAttribute]
        public long DocumentId { get; set; }

        /// <summary>
        /// document file content
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = "content", IsRequired = true)]
        public String Content { get; set; }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Content goes through StringProperty with 100 as its extra argument, unlike the plain
            // Property call used for DocumentId.
            protoLogger
                .StringProperty(this.Content, nameof(this.Content), 100)
                .Property(this.DocumentId, nameof(this.DocumentId));
        }
    }
}
