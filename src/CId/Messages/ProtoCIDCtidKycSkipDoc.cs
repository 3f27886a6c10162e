namespace Core.Protobuf.CId.Messages
{
    using ProtoBuf;
    using System;
    using Core.Protobuf.Common;

    /// <summary>
    /// Request to skip the document step for a user. Every field except the payload type is
    /// optional.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDCtidKycSkipDocReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        private long? __pbn__UserId;
        /// <summary>
        /// The obsolete PlantId keeps wire field 3, so BrokerName stays on field 4 and older
        /// senders remain compatible.
        /// </summary>
        private String __pbn__PlantId;
        private String __pbn__BrokerName;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Request payload type
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_SKIP_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_SKIP_REQ; }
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
        /// Plant id
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = "plantId")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::System.ObsoleteAttribute]
        public String PlantId
        {
            // An unset PlantId reads as an empty string, the same as one sent empty.
            get { return __pbn__PlantId ?? ""; }
            set { __pbn__PlantId = value; }
        }

        /// <summary>
        /// If true, then PlantId property is set
        /// </summary>
        public bool ShouldSerializePlantId() => __pbn__PlantId != null;

        /// <summary>
        /// Reset PlantId property value
        /// </summary>
        public void ResetPlantId() => __pbn__PlantId = null;

        /// <summary>
        /// Broker name
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = "brokerName")]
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
        /// Reports the skip-request type unless a sender set a different one.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // PlantId is logged without a set flag, so an unset value and an empty one look the
            // same in the log. BrokerName is not logged.
            protoLogger
                .Property(this.PlantId, nameof(this.PlantId))
                .Property(this.UserId, nameof(this.UserId));
        }
    }

    /// <summary>
    /// Empty acknowledgement of a skip; it carries only its payload type.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDCtidKycSkipDocRes : global::ProtoBuf.IExtensible, IHasPayloadType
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
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_SKIP_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_SKIP_RES; }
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
        /// Reports the skip-response type unless a sender set a different one.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
