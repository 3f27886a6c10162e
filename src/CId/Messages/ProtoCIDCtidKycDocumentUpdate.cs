namespace Core.Protobuf.CId.Messages
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using Core.Protobuf.Common;

    /// <summary>
    /// Request to change one identity-verification document of a user. Each optional field sits in
    /// a nullable backing field, so "not sent" stays distinct from "sent with the default value".
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDCtidKycDocumentUpdateReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Holds unknown fields read off the wire, so a message from a newer contract keeps them
        /// when it is written out again.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Null means the sender did not set the field. The getter still reports this message's own
        /// payload type.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;
        private String __pbn__BrokerName;
        private ProtoCIDCtidKycDocumentType? __pbn__Type;
        private bool? __pbn__DocumentValid;
        private ProtoCIDKycDocumentStatus? __pbn__DocumentStatus;
        private long? __pbn__UtcExpirationTimestamp;
        private long? __pbn__RegionId;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // With createIfMissing false the store is left null when no unknown fields arrived, so
            // parsing a message costs nothing extra.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Request payload type
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_UPDATE_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_UPDATE_REQ; }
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
        [global::ProtoBuf.ProtoMember(2, Name = "userId", IsRequired = true)]
        public long UserId { get; set; }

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
        /// kk document type
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = "type")]
        [global::System.ComponentModel.DefaultValue(ProtoCIDCtidKycDocumentType.DOCUMENT_TYPE_ID)]
        public ProtoCIDCtidKycDocumentType Type
        {
            get { return __pbn__Type ?? ProtoCIDCtidKycDocumentType.DOCUMENT_TYPE_ID; }
            set { __pbn__Type = value; }
        }

        /// <summary>
        /// If true, then Type property is set
        /// </summary>
        public bool ShouldSerializeType() => __pbn__Type != null;

        /// <summary>
        /// Reset Type property value
        /// </summary>
        public void ResetType() => __pbn__Type = null;

        /// <summary>
        /// kk document valid
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = "documentValid")]
        public bool DocumentValid
        {
            // An unset flag reads as false, just like an explicit false. Use
            // ShouldSerializeDocumentValid to tell the two apart.
            get { return __pbn__DocumentValid ?? default(bool); }
            set { __pbn__DocumentValid = value; }
        }

        /// <summary>
        /// If true, then DocumentValid property is set
        /// </summary>
        public bool ShouldSerializeDocumentValid() => __pbn__DocumentValid != null;

        /// <summary>
        /// Reset DocumentValid property value
        /// </summary>
        public void ResetDocumentValid() => __pbn__DocumentValid = null;

        /// <summary>
        /// kk document status
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = "documentStatus")]
        [global::System.ComponentModel.DefaultValue(ProtoCIDKycDocumentStatus.KYC_DOCUMENT_STATUS_PENDING)]
        public ProtoCIDKycDocumentStatus DocumentStatus
        {
            // This returns the enum's zero value rather than the declared PENDING default. The two
            // agree only if PENDING is zero in the enum.
            get { return __pbn__DocumentStatus ?? default(ProtoCIDKycDocumentStatus); }
            set { __pbn__DocumentStatus = value; }
        }

        /// <summary>
        /// If true, then DocumentStatus property is set
        /// </summary>
        public bool ShouldSerializeDocumentStatus() => __pbn__DocumentStatus != null;

        /// <summary>
        /// Reset DocumentStatus property value
        /// </summary>
        public void ResetDocumentStatus() => __pbn__DocumentStatus = null;

        /// <summary>
        /// utc expiration timestamp
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = "utcExpirationTimestamp")]
        public long UtcExpirationTimestamp
        {
            // Zero means unset unless ShouldSerializeUtcExpirationTimestamp says the field was
            // sent.
            get { return __pbn__UtcExpirationTimestamp ?? default(long); }
            set { __pbn__UtcExpirationTimestamp = value; }
        }

        /// <summary>
        /// If true, then UtcExpirationTimestamp property is set
        /// </summary>
        public bool ShouldSerializeUtcExpirationTimestamp() => __pbn__UtcExpirationTimestamp != null;

        /// <summary>
        /// Reset UtcExpirationTimestamp property value
        /// </summary>
        public void ResetUtcExpirationTimestamp() => __pbn__UtcExpirationTimestamp = null;

        /// <summary>
        /// Unique id for the region where this log message was produced
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = "regionId")]
        public long RegionId
        {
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
        /// Gives the router the enum as a raw number. The value follows the getter, so an unset
        /// field still yields the update-request type.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// UserId and DocumentId are required, so they are always logged. The optional fields go in
        /// with their set flag, so the builder can tell an unset field from a default one.
        /// BrokerName and RegionId are left out of the log.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(this.DocumentId, nameof(this.DocumentId))
                .Property(this.DocumentValid, this.ShouldSerializeDocumentValid(), nameof(this.DocumentValid))
                .Property(this.Type, this.ShouldSerializeType(), nameof(this.Type))
                .Property(this.DocumentStatus, this.ShouldSerializeDocumentStatus(), nameof(this.DocumentStatus))
                .Property(this.UtcExpirationTimestamp, this.ShouldSerializeUtcExpirationTimestamp(), nameof(this.UtcExpirationTimestamp))
                .Property(this.UserId, nameof(this.UserId));
        }
    }

    /// <summary>
    /// Empty reply; it carries only its payload type.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDCtidKycDocumentUpdateRes : global::ProtoBuf.IExtensible, IHasPayloadType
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
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_UPDATE_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_UPDATE_RES; }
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
        /// Reports the update-response type unless a sender overrode it.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
