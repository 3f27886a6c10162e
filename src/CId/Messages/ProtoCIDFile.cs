/*
 * Defines protobuf-net message contracts for file upload and download exchanges, plus one response
 * that carries nothing but its type. Every class stores its payload type in a nullable backing
 * field. When that field is null, the getter falls back to the class's own enum value, and the
 * ShouldSerialize method keeps field 1 off the wire. The start-upload messages carry name, size
 * and broker and answer with a FileId. The chunk, download and event messages then reference that
 * FileId, with IsLast and Content bytes, and Chunk in the event. Manager variants add UserId and
 * an optional RegionId. Explicit IHasPayloadType members expose the type as a uint, and Log
 * methods choose which fields reach the log.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// Response with no fields besides PayloadType: an instance whose type was never set serializes
    /// to an empty message, because ShouldSerializePayloadType returns false while the backing
    /// field is null.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDHideCtidTraderAccountRes : IExtensible, IHasPayloadType
    {
        /// <summary>
        /// Holds fields read from the wire whose numbers this contract does not declare, so
        /// protobuf-net can keep them. GetExtensionObject creates the holder only when
        /// createIfMissing is true.
        /// </summary>
        private ProtoBuf.IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The DefaultValue matches the getter's fallback, so a writer that skips field 1 and a
        /// reader that finds it absent both end up with CID_HIDE_CTID_TRADER_ACCOUNT_RES.
        /// </summary>
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_HIDE_CTID_TRADER_ACCOUNT_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // Null means never set or reset. The getter then reports this message's own type
            // rather than the enum's zero member, so an instance built with new always identifies
            // itself correctly.
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_HIDE_CTID_TRADER_ACCOUNT_RES; }
            set { __pbn__PayloadType = value; }
        }
        /// <summary>
        /// protobuf-net calls ShouldSerialize&lt;Member&gt; by naming convention. Setting the
        /// property, even to the same default value, makes the backing field non-null, so field 1
        /// is then written.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        /// <summary>
        /// default! for a nullable enum is null, so after a reset the getter falls back again and
        /// field 1 stops being serialized.
        /// </summary>
        public void ResetPayloadType() => __pbn__PayloadType = default!;

        /// <summary>
        /// Explicit implementation: callers holding only IHasPayloadType read the enum's numeric
        /// value as a uint, and the value honours the same fallback as the public property.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }

    /// <summary>
    /// Start-upload request. DebuggerDisplay shows BrokerName, FileName, FileSize and PayloadType
    /// in the debugger without affecting serialization or logging.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("BrokerName:{BrokerName};FileName:{FileName};FileSize:{FileSize};PayloadType:{PayloadType}")]
    public class ProtoCIDStartFileUploadReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Field numbers, not property names, identify members on the wire. Changing 1 to 4 here
        /// breaks compatibility with peers built from the same contract.
        /// </summary>
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_START_FILE_UPLOAD_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_START_FILE_UPLOAD_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default!;

        /// <summary>
        /// IsRequired makes protobuf-net emit the member even when it equals its type's default.
        /// default! only silences the nullable warning, so FileName is null until assigned.
        /// </summary>
        [ProtoMember(2, Name = @"fileName", IsRequired = true)]
        public string FileName { get; set; } = default!;

        /// <summary>
        /// A long, so sizes above 2 GB fit. It is written even when it is 0 because the member is
        /// required.
        /// </summary>
        [ProtoMember(3, Name = @"fileSize", IsRequired = true)]
        public long FileSize { get; set; } = default!;

        [ProtoMember(4, Name = @"brokerName", IsRequired = true)]
        public string BrokerName { get; set; } = default!;

        /// <summary>
        /// Logs BrokerName, FileName and FileSize in that order. PayloadType is left out of the
        /// log, though DebuggerDisplay includes it.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(BrokerName, nameof(BrokerName))
                .Property(FileName, nameof(FileName))
                .Property(FileSize, nameof(FileSize));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }

    /// <summary>
    /// Start-upload response. Its single required FileId is what the later chunk messages carry to
    /// name the same file.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("FileId:{FileId};PayloadType:{PayloadType}")]
    public class ProtoCIDStartFileUploadRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_START_FILE_UPLOAD_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_START_FILE_UPLOAD_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default!;

        /// <summary>
        /// Required, so a FileId of 0 is still written rather than skipped.
        /// </summary>
        [ProtoMember(2, Name = @"fileId", IsRequired = true)]
        public long FileId { get; set; } = default!;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(FileId, nameof(FileId));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }

    /// <summary>
    /// One upload chunk: FileId names the file, Content holds this chunk's bytes, and IsLast marks
    /// the final chunk. There is no chunk index field, unlike the download event.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDFileUploadReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_FILE_UPLOAD_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_FILE_UPLOAD_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default!;

        /// <summary>
        /// Field numbers 2 to 4 here are fileId, isLast and content. The download event uses a
        /// different layout, so the two messages cannot be parsed with each other's contract.
        /// </summary>
        [ProtoMember(2, Name = @"fileId", IsRequired = true)]
        public long FileId { get; set; } = default!;

        [ProtoMember(3, Name = @"isLast", IsRequired = true)]
        public bool IsLast { get; set; } = default!;

        /// <summary>
        /// Required byte array. default! leaves it null at construction, so a sender must assign
        /// it, even to an empty array for an empty chunk.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"content")]
        public byte[] Content { get; set; } = default!;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Public rather than an explicit implementation, so it can also be called on the class
        /// directly. It logs IsLast and FileId but not Content, which keeps chunk bytes out of the
        /// log.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger) => protoLogger.Property(IsLast, nameof(IsLast))
            .Property(FileId, nameof(FileId));
    }

    /// <summary>
    /// Upload-chunk response with only a payload type. Like the other bodiless responses, it
    /// serializes to nothing when the type was never set.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDFileUploadRes : IExtensible, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_FILE_UPLOAD_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_FILE_UPLOAD_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default!;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }

    /// <summary>
    /// Manager form of the start-upload request. It adds a required UserId at field 2, shifting
    /// fileName, fileSize and brokerName to 3 to 5, and an optional RegionId at field 6.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("BrokerName:{BrokerName};FileName:{FileName};FileSize:{FileSize};PayloadType:{PayloadType};RegionId:{RegionId};UserId:{UserId}")]
    public class ProtoCIDManagerStartFileUploadReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_START_FILE_UPLOAD_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_START_FILE_UPLOAD_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default!;

        /// <summary>
        /// Required, so UserId 0 is written to the wire rather than omitted.
        /// </summary>
        [ProtoMember(2, Name = @"userId", IsRequired = true)]
        public long UserId { get; set; } = default!;

        [ProtoMember(3, Name = @"fileName", IsRequired = true)]
        public string FileName { get; set; } = default!;

        [ProtoMember(4, Name = @"fileSize", IsRequired = true)]
        public long FileSize { get; set; } = default!;

        [ProtoMember(5, Name = @"brokerName", IsRequired = true)]
        public string BrokerName { get; set; } = default!;

        /// <summary>
        /// Optional member with the same nullable-backing pattern as PayloadType. The getter
        /// returns 0 both when unset and when explicitly set to 0; only ShouldSerializeRegionId
        /// tells the two apart.
        /// </summary>
        [ProtoMember(6, Name = @"regionId")]
        public long RegionId
        {
            get { return __pbn__RegionId ?? default; }
            set { __pbn__RegionId = value; }
        }
        public bool ShouldSerializeRegionId() => __pbn__RegionId != null;
        /// <summary>
        /// default for long? is null, so a reset makes RegionId unset and omits field 6 from the
        /// output.
        /// </summary>
        public void ResetRegionId() => __pbn__RegionId = default;

        /// <summary>
        /// The RegionId entry also passes ShouldSerializeRegionId(), so the builder receives
        /// whether the value was set, not just the value 0 that an unset field reports.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(BrokerName, nameof(BrokerName))
            .Property(FileName, nameof(FileName))
            .Property(FileSize, nameof(FileSize))
            .Property(RegionId, ShouldSerializeRegionId(), nameof(RegionId))
            .Property(UserId, nameof(UserId));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        private ProtoCHPayloadType? __pbn__PayloadType;
        private long? __pbn__RegionId;
    }

    /// <summary>
    /// Manager start-upload response. It returns a FileId at field 2, like the non-manager response
    /// but under its own payload type.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("FileId:{FileId};PayloadType:{PayloadType}")]
    public class ProtoCIDManagerStartFileUploadRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_START_FILE_UPLOAD_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_START_FILE_UPLOAD_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default!;

        [ProtoMember(2, Name = @"fileId", IsRequired = true)]
        public long FileId { get; set; } = default!;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.Property(FileId, nameof(FileId));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }

    /// <summary>
    /// Manager upload chunk, with the same field numbers as ProtoCIDFileUploadReq. DebuggerDisplay
    /// includes Content, so the debugger shows the array reference rather than its bytes.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("Content:{Content};FileId:{FileId};IsLast:{IsLast};PayloadType:{PayloadType}")]
    public class ProtoCIDManagerFileUploadReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_FILE_UPLOAD_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_FILE_UPLOAD_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default!;

        [ProtoMember(2, Name = @"fileId", IsRequired = true)]
        public long FileId { get; set; } = default!;

        [ProtoMember(3, Name = @"isLast", IsRequired = true)]
        public bool IsLast { get; set; } = default!;

        [ProtoMember(4, IsRequired = true, Name = @"content")]
        public byte[] Content { get; set; } = default!;

        /// <summary>
        /// Unlike the non-manager chunk, this Log does pass Content to the builder, along with
        /// FileId and IsLast.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(Content, nameof(Content))
            .Property(FileId, nameof(FileId))
            .Property(IsLast, nameof(IsLast));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }

    /// <summary>
    /// Manager upload-chunk response, carrying only its payload type.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDManagerFileUploadRes : IExtensible, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_FILE_UPLOAD_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_FILE_UPLOAD_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default!;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }

    /// <summary>
    /// Download request naming a file by FileId and BrokerName. Its payload type falls back to
    /// CID_FILE_LOAD_REQ, the enum member this class is tied to.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("BrokerName:{BrokerName};FileId:{FileId};PayloadType:{PayloadType}")]
    public class ProtoCIDFileDownloadReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_FILE_LOAD_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_FILE_LOAD_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default!;

        /// <summary>
        /// Required, as is BrokerName at field 3, so both are always emitted once assigned.
        /// </summary>
        [ProtoMember(2, Name = @"fileId", IsRequired = true)]
        public long FileId { get; set; } = default!;

        [ProtoMember(3, Name = @"brokerName", IsRequired = true)]
        public string BrokerName { get; set; } = default!;

        /// <summary>
        /// Logs BrokerName and FileId. PayloadType is not included.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(BrokerName, nameof(BrokerName)).Property(FileId, nameof(FileId));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }

    /// <summary>
    /// Download response with only a payload type, which falls back to CID_FILE_LOAD_RES. The file
    /// bytes travel in ProtoCIDFileDownloadContentEvent.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDFileDownloadRes : IExtensible, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_FILE_LOAD_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_FILE_LOAD_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default!;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }

    /// <summary>
    /// Manager download request. It has the same fileId and brokerName numbering as the non-manager
    /// request, plus an optional RegionId at field 4.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("BrokerName:{BrokerName};FileId:{FileId};PayloadType:{PayloadType};RegionId:{RegionId}")]
    public class ProtoCIDManagerFileDownloadReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_FILE_DOWNLOAD_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_FILE_DOWNLOAD_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default!;

        [ProtoMember(2, Name = @"fileId", IsRequired = true)]
        public long FileId { get; set; } = default!;

        [ProtoMember(3, Name = @"brokerName", IsRequired = true)]
        public string BrokerName { get; set; } = default!;

        /// <summary>
        /// Same nullable pattern as the manager upload's RegionId. An unset value reads as 0, and
        /// field 4 is omitted from the wire.
        /// </summary>
        [ProtoMember(4, Name = @"regionId")]
        public long RegionId
        {
            get { return __pbn__RegionId ?? default; }
            set { __pbn__RegionId = value; }
        }
        public bool ShouldSerializeRegionId() => __pbn__RegionId != null;
        public void ResetRegionId() => __pbn__RegionId = default;

        /// <summary>
        /// Passes the set flag from ShouldSerializeRegionId alongside the RegionId value, as the
        /// manager upload request does.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(BrokerName, nameof(BrokerName))
                .Property(FileId, nameof(FileId))
                .Property(RegionId, ShouldSerializeRegionId(), nameof(RegionId));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        private ProtoCHPayloadType? __pbn__PayloadType;
        private long? __pbn__RegionId;
    }

    /// <summary>
    /// Manager download response, carrying only its payload type.
    /// </summary>
    [ProtoContract]
    public class ProtoCIDManagerFileDownloadRes : IExtensible, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_FILE_DOWNLOAD_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_FILE_DOWNLOAD_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default!;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }

    /// <summary>
    /// Event carrying one piece of a downloaded file. Chunk is an int index at field 3, Content the
    /// bytes at 4 and IsLast the end marker at 5.
    /// </summary>
    [ProtoContract]
    [DebuggerDisplay("Chunk:{Chunk};Content:{Content};FileId:{FileId};IsLast:{IsLast};PayloadType:{PayloadType}")]
    public class ProtoCIDFileDownloadContentEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_FILE_LOAD_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_FILE_LOAD_EVENT; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = default!;

        [ProtoMember(2, Name = @"fileId", IsRequired = true)]
        public long FileId { get; set; } = default!;

        /// <summary>
        /// An int, so it can count up to 2,147,483,647 chunks. It is required, so chunk 0 is still
        /// written.
        /// </summary>
        [ProtoMember(3, Name = @"chunk", IsRequired = true)]
        public int Chunk { get; set; } = default!;

        /// <summary>
        /// Required byte array, null until assigned, as in the upload chunk classes.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"content")]
        public byte[] Content { get; set; } = default!;

        [ProtoMember(5, Name = @"isLast", IsRequired = true)]
        public bool IsLast { get; set; } = default!;

        /// <summary>
        /// Logs Chunk, Content, FileId and IsLast, including the raw Content array, unlike the
        /// non-manager upload chunk's Log.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(Chunk, nameof(Chunk))
            .Property(Content, nameof(Content))
            .Property(FileId, nameof(FileId))
            .Property(IsLast, nameof(IsLast));

        /// <summary>
        /// Exposes CID_FILE_LOAD_EVENT, or whatever was set, as a uint through IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }
}
