namespace Core.Protobuf.CId.Messages
{
    using ProtoBuf;
    using System;
    using Core.Protobuf.Common;

    /// <summary>
    /// Request to delete one document. UserId, BrokerName and RegionId are optional; DocumentId is
    /// required.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDCtidKycDocumentDeleteReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Nullable, so an unsent UserId can be told apart from a user id of 0 through
        /// ShouldSerializeUserId.
        /// </summary>
        private long? __pbn__UserId;
        private String __pbn__BrokerName;
        private long? __pbn__RegionId;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Request payload type
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_DELETE_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_DELETE_REQ; }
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
        /// ctid user id
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = "userId")]
        public long UserId
        {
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
        public String BrokerName
        {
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
        /// Unique id for the region where this request is to be handled
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = "regionId")]
        public long RegionId
        {
            // An unset RegionId reads as 0, so callers should check ShouldSerializeRegionId before
            // routing on it.
            get { return __pbn__RegionId ?? default(long); }
            set { __pbn__RegionId = value; }
        }

        /// <summary>
        /// If true, then RegionId property is set
        /// </summary>
        public bool ShouldSerializeRegionId() => __pbn__RegionId != null;

        /// <summary>
        /// Reset RegionId property value
        /// </summary>
        public void ResetRegionId() => __pbn__RegionId = null;

        /// <summary>
        /// Reports the delete-request type unless a sender set a different one.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Only the two ids are logged. An unset UserId shows as 0.
            protoLogger
                .Property(this.DocumentId, nameof(this.DocumentId))
                .Property(this.UserId, nameof(this.UserId));
        }
    }

    /// <summary>
    /// Empty acknowledgement of a delete; it carries only its payload type.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDCtidKycDocumentDeleteRes : global::ProtoBuf.IExtensible, IHasPayloadType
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
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_DELETE_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_DELETE_RES; }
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
        /// Reports the delete-response type unless a sender set a different one.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
