/*
 * Defines protobuf-net wire contracts for a set of request, response and event messages about KYC
 * data and document uploads, each identified by its ProtoCHPayloadType in field 1. Optional fields
 * use a trio of members: a nullable backing field, a getter that falls back to a default, and
 * ShouldSerialize/Reset methods. protobuf-net calls these methods to decide which fields to write.
 * Required fields are plain auto-properties with no presence tracking. Routing code reads the
 * message kind as a number through IHasPayloadType, and the loggable messages push selected fields
 * into an IProtoLogBuilder. The classes share no state; each instance owns its own store of
 * unknown fields.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Core.Protobuf.Common;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// Response that carries only its payload type and has no body fields of its own.
    /// </summary>
    [ProtoContract()]
    public class ProtoCIDCtidKycUpdateBrokerRes : IExtensible, IHasPayloadType
    {
        /// <summary>
        /// Holds fields the contract does not declare, filled by protobuf-net when it reads a
        /// message. It stays null until GetExtensionObject is asked to create it.
        /// </summary>
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Field 1 is optional on the wire. Its default names this class's own message kind, so a
        /// reader still gets the right kind when the sender left it out.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
        [DefaultValue(ProtoCHPayloadType.CID_CTID_KYC_UPDATE_BROKER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // Example: on a new instance the backing field is null, so the getter returns
            // CID_CTID_KYC_UPDATE_BROKER_RES while ShouldSerializePayloadType is false, and
            // nothing is written for field 1.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_KYC_UPDATE_BROKER_RES;
            set { __pbn__PayloadType = value; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize methods by their name. Presence here means the
        /// backing field is non-null, not that the value differs from the default, so assigning the
        /// default explicitly still makes the field get written.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        /// <summary>
        /// Setting the field back to null restores the default getter value and stops field 1 from
        /// being written. The setter takes a non-nullable enum, so this is the only way to unset
        /// the field.
        /// </summary>
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Explicit IExtensible member. It passes the backing field by ref so the Extensible helper
        /// can create the extension object and store it there on first use when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Exposes the message kind as a bare number for code that routes messages without knowing
        /// the enum. It reads the public getter, so an unset field yields this class's default
        /// kind.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }

    /// <summary>
    /// Request carrying plant and broker identifiers. DebuggerDisplay shows both, along with the
    /// payload type, in debugger views.
    /// </summary>
    [ProtoContract()]
    [DebuggerDisplay("BrokerName:{BrokerName};PayloadType:{PayloadType};PlantId:{PlantId}")]
    public class ProtoCIDCtidGetKycUserReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
        [DefaultValue(ProtoCHPayloadType.CID_CTID_GET_KYC_USER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_GET_KYC_USER_REQ;
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Optional string field. A null backing value means absent, while an empty string assigned
        /// through the setter counts as present.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"plantId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string PlantId
        {
            // Example: setting PlantId to "" stores "" in the backing field, so
            // ShouldSerializePlantId is true and field 2 is written as an empty string. After
            // ResetPlantId the getter still returns "", but field 2 is skipped.
            get => __pbn__PlantId ?? "";
            set { __pbn__PlantId = value; }
        }
        public bool ShouldSerializePlantId() => __pbn__PlantId != null;
        public void ResetPlantId() => __pbn__PlantId = null;
        private string __pbn__PlantId;

        [ProtoMember(3, IsRequired = false, Name = @"brokerName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string BrokerName
        {
            get => __pbn__BrokerName ?? "";
            set { __pbn__BrokerName = value; }
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;
        private string __pbn__BrokerName;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Implemented explicitly, so it can only be called through an ILoggableProtoObject
        /// reference, unlike the public Log methods on the other messages here.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Each value is paired with its ShouldSerialize result, so the builder learns whether
            // the field was actually set rather than just seeing the "" fallback. BrokerName is
            // passed first, then PlantId.
            builder
                .Property(BrokerName, ShouldSerializeBrokerName())
                .Property(PlantId, ShouldSerializePlantId())
                ;
        }

    }

    /// <summary>
    /// Response that wraps one ProtoCIDCtidKyc body as field 2.
    /// </summary>
    [ProtoContract()]
    public class ProtoCIDCtidGetKycUserRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
        [DefaultValue(ProtoCHPayloadType.CID_CTID_GET_KYC_USER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_GET_KYC_USER_RES;
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required member backed by a plain auto-property: there is no presence flag and no Reset
        /// method. It stays null until assigned, so callers must set it before sending.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"data", DataFormat = DataFormat.Default)]
        public ProtoCIDCtidKyc Data { get; set; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Hands the whole body object to the builder without a presence flag, unlike the paired
        /// calls in ProtoCIDCtidGetKycUserReq.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {   
            protoLogger
                .Property(Data);
        }
    }

    /// <summary>
    /// Request that identifies its target by user, broker and region, all three optional on the
    /// wire.
    /// </summary>
    [ProtoContract()]
    public class ProtoCIDCtidGetKycBrokerReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
        [DefaultValue(ProtoCHPayloadType.CID_CTID_GET_KYC_BROKER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_GET_KYC_BROKER_REQ;
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Optional 64-bit id using the same null-backed presence tracking as the string fields,
        /// with zero as the fallback.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"userId", DataFormat = DataFormat.Default)]
        public long UserId
        {
            // When unset the getter returns 0, which looks the same as an explicit 0. Use
            // ShouldSerializeUserId to tell the two apart.
            get => __pbn__UserId ?? default(long);
            set { __pbn__UserId = value; }
        }
        /// <summary>
        /// Because the setter takes a non-nullable long, assigning any value, including 0, turns
        /// presence on; only ResetUserId turns it off.
        /// </summary>
        public bool ShouldSerializeUserId() => __pbn__UserId != null;
        public void ResetUserId() => __pbn__UserId = null;
        private long? __pbn__UserId;

        [ProtoMember(3, IsRequired = false, Name = @"brokerName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string BrokerName
        {
            get => __pbn__BrokerName ?? "";
            set { __pbn__BrokerName = value; }
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;
        private string __pbn__BrokerName;

        /// <summary>
        /// Follows the same pattern as UserId: field 4, reads as 0 when unset, and is written only
        /// after an assignment.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"regionId", DataFormat = DataFormat.Default)]
        public long RegionId
        {
            get => __pbn__RegionId ?? default(long);
            set { __pbn__RegionId = value; }
        }
        public bool ShouldSerializeRegionId() => __pbn__RegionId != null;
        public void ResetRegionId() => __pbn__RegionId = null;
        private long? __pbn__RegionId;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Only UserId is passed to the builder; BrokerName and RegionId are not logged.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(UserId);
        }
    }

    /// <summary>
    /// Same shape as ProtoCIDCtidGetKycUserRes, but under its own payload type.
    /// </summary>
    [ProtoContract()]
    public class ProtoCIDCtidGetKycBrokerRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
        [DefaultValue(ProtoCHPayloadType.CID_CTID_GET_KYC_BROKER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_GET_KYC_BROKER_RES;
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required body with the same rules as the other Data members: no presence tracking, and
        /// null unless assigned.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"data", DataFormat = DataFormat.Default)]
        public ProtoCIDCtidKyc Data { get; set; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(Data);
        }
    }

    /// <summary>
    /// Event carrying the KYC body along with two fields marked obsolete.
    /// </summary>
    [ProtoContract()]
    public class ProtoCIDCtidKycUpdateEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
        [DefaultValue(ProtoCHPayloadType.CID_CTID_KYC_UPDATE_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_KYC_UPDATE_EVENT;
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [ProtoMember(2, IsRequired = true, Name = @"data", DataFormat = DataFormat.Default)]
        public ProtoCIDCtidKyc Data { get; set; }

        /// <summary>
        /// Marked Obsolete, so references from other code raise a warning. It keeps field number 3
        /// and is still serialized whenever it has been set.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"userId", DataFormat = DataFormat.Default)]
        [Obsolete]
        public long UserId
        {
            get => __pbn__UserId ?? default(long);
            set { __pbn__UserId = value; }
        }
        public bool ShouldSerializeUserId() => __pbn__UserId != null;
        public void ResetUserId() => __pbn__UserId = null;
        private long? __pbn__UserId;

        /// <summary>
        /// Also obsolete. Field 4 can still be read and written through the usual presence pattern,
        /// so incoming messages that carry it still populate it.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"plantId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        [Obsolete]
        public string PlantId
        {
            get => __pbn__PlantId ?? "";
            set { __pbn__PlantId = value; }
        }
        public bool ShouldSerializePlantId() => __pbn__PlantId != null;
        public void ResetPlantId() => __pbn__PlantId = null;
        private string __pbn__PlantId;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Logs only Data; the two obsolete fields are left out.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(Data);
        }
    }

    /// <summary>
    /// Submission request carrying only plant and broker identifiers besides its payload type.
    /// </summary>
    [ProtoContract()]
    public class ProtoCIDCtidSubmitKycReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
        [DefaultValue(ProtoCHPayloadType.CID_CTID_SUBMIT_KYC_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_SUBMIT_KYC_REQ;
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [ProtoMember(2, IsRequired = false, Name = @"plantId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string PlantId
        {
            get => __pbn__PlantId ?? "";
            set { __pbn__PlantId = value; }
        }
        public bool ShouldSerializePlantId() => __pbn__PlantId != null;
        public void ResetPlantId() => __pbn__PlantId = null;
        private string __pbn__PlantId;

        [ProtoMember(3, IsRequired = false, Name = @"brokerName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string BrokerName
        {
            get => __pbn__BrokerName ?? "";
            set { __pbn__BrokerName = value; }
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;
        private string __pbn__BrokerName;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Only PlantId is logged; BrokerName is not passed to the builder.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(PlantId);
        }
    }

    /// <summary>
    /// Response with no body fields beyond its payload type.
    /// </summary>
    [ProtoContract()]
    public class ProtoCIDCtidSubmitKycRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
        [DefaultValue(ProtoCHPayloadType.CID_CTID_SUBMIT_KYC_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_SUBMIT_KYC_RES;
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }

    /// <summary>
    /// User-side upload request. Content, display name and document type are required, while plant
    /// and broker are optional with presence tracking.
    /// </summary>
    [ProtoContract()]
    public class ProtoCIDCtidKycDocumentUploadUserReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
        [DefaultValue(ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_UPLOAD_USER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_UPLOAD_USER_REQ;
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [ProtoMember(2, IsRequired = false, Name = @"plantId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string PlantId
        {
            get => __pbn__PlantId ?? "";
            set { __pbn__PlantId = value; }
        }
        public bool ShouldSerializePlantId() => __pbn__PlantId != null;
        public void ResetPlantId() => __pbn__PlantId = null;
        private string __pbn__PlantId;

        /// <summary>
        /// Required string with no fallback getter, so a null stays null here instead of reading
        /// back as "".
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"content", DataFormat = DataFormat.Default)]
        public string Content { get; set; }

        [ProtoMember(4, IsRequired = true, Name = @"documentDisplayName", DataFormat = DataFormat.Default)]
        public string DocumentDisplayName { get; set; }

        /// <summary>
        /// The initializer means a new instance starts at DOCUMENT_TYPE_ID until the caller or the
        /// deserializer replaces it.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"type", DataFormat = DataFormat.Default)]
        public ProtoCIDCtidKycDocumentType Type { get; set; } = ProtoCIDCtidKycDocumentType.DOCUMENT_TYPE_ID;

        /// <summary>
        /// Same optional-string pattern as the other BrokerName members. The order of the
        /// attributes has no effect; field number 6 is what places it on the wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = @"brokerName", DataFormat = DataFormat.Default)]
        public string BrokerName
        {
            get => __pbn__BrokerName ?? "";
            set { __pbn__BrokerName = value; }
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;
        private string __pbn__BrokerName;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Logs every field except BrokerName and PayloadType. Content alone goes through
        /// StringProperty, with an explicit name and the number 100, while the rest use plain
        /// Property calls.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(PlantId)
                .StringProperty(Content, "Content", 100)
                .Property(DocumentDisplayName)
                .Property(Type);
        }
    }

    /// <summary>
    /// Response to the user-side upload, with no body fields beyond its payload type.
    /// </summary>
    [ProtoContract()]
    public class ProtoCIDCtidKycDocumentUploadUserRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
        [DefaultValue(ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_UPLOAD_USER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_UPLOAD_USER_RES;
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }

    /// <summary>
    /// Broker-side upload request. Here UserId is required, unlike the optional UserId in
    /// ProtoCIDCtidGetKycBrokerReq.
    /// </summary>
    [ProtoContract()]
    public class ProtoCIDCtidKycDocumentUploadBrokerReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
        [DefaultValue(ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_UPLOAD_BROKER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_UPLOAD_BROKER_REQ;
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required plain long: it reads 0 if never assigned and has no presence flag to say
        /// whether it was set.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"userId", DataFormat = DataFormat.Default)]
        public long UserId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = @"brokerName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string BrokerName
        {
            get => __pbn__BrokerName ?? "";
            set { __pbn__BrokerName = value; }
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;
        private string __pbn__BrokerName;

        [ProtoMember(4, IsRequired = true, Name = @"content", DataFormat = DataFormat.Default)]
        public string Content { get; set; }

        [ProtoMember(5, IsRequired = true, Name = @"documentDisplayName", DataFormat = DataFormat.Default)]
        public string DocumentDisplayName { get; set; }

        /// <summary>
        /// Same DOCUMENT_TYPE_ID starting value as the user-side upload request.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"type", DataFormat = DataFormat.Default)]
        public ProtoCIDCtidKycDocumentType Type { get; set; } = ProtoCIDCtidKycDocumentType.DOCUMENT_TYPE_ID;

        /// <summary>
        /// Optional region id at field 7, with the same null-backed presence pattern and a fallback
        /// of 0.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"regionId", DataFormat = DataFormat.Default)]
        public long RegionId
        {
            get => __pbn__RegionId ?? default(long);
            set { __pbn__RegionId = value; }
        }
        public bool ShouldSerializeRegionId() => __pbn__RegionId != null;
        public void ResetRegionId() => __pbn__RegionId = null;
        private long? __pbn__RegionId;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Here Content goes through plain Property rather than StringProperty as in the user-side
        /// upload. BrokerName and RegionId are not logged.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(Content)
                        .Property(DocumentDisplayName)
                        .Property(Type)
                        .Property(UserId);
        }
    }

    /// <summary>
    /// Response to the broker-side upload, with no body fields beyond its payload type.
    /// </summary>
    [ProtoContract()]
    public class ProtoCIDCtidKycDocumentUploadBrokerRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.Default)]
        [DefaultValue(ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_UPLOAD_BROKER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CTID_KYC_DOCUMENT_UPLOAD_BROKER_RES;
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
