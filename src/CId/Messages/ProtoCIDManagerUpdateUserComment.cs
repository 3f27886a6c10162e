/*
 * Defines protobuf-net contracts for a request that updates a user's comment and its payload-only
 * acknowledgement, plus a GUI settings response that carries a raw byte array. The comment request
 * makes UserId, BrokerName and Comment required auto-properties, while PayloadType and RegionId
 * live in nullable fields so they are serialized only when assigned. Every type returns its
 * payload type as a uint through IHasPayloadType, using its own enum member when none was set, and
 * the two loggable types push selected fields into an IProtoLogBuilder.
 */
namespace Core.Protobuf.CId.Messages
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using Core.Protobuf.Common;

    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDManagerUpdateUserCommentReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Stores unknown fields met while deserializing; created on demand by
        /// Extensible.GetExtensionObject through the ref argument.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Null marks the payload type as unset, which drives both the getter fallback and
        /// ShouldSerializePayloadType.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// Nullable so that an explicit 0 region and an absent region can be told apart through
        /// ShouldSerializeRegionId.
        /// </summary>
        private long? __pbn__RegionId;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Request payload type
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_UPDATE_USER_COMMENT_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // Example: new ProtoCIDManagerUpdateUserCommentReq().PayloadType yields
            // CID_MANAGER_UPDATE_USER_COMMENT_REQ while ShouldSerializePayloadType stays false.
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_UPDATE_USER_COMMENT_REQ; }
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
        /// Ctid user id
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = "userId", IsRequired = true)]
        public long UserId { get; set; }

        /// <summary>
        /// Broker name
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = "brokerName", IsRequired = true)]
        public String BrokerName { get; set; }

        /// <summary>
        /// Comment
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = "comment", IsRequired = true)]
        public string Comment { get; set; }

        /// <summary>
        /// Unique id for the region where this request is to be handled
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = "regionId")]
        public long RegionId
        {
            // An unset RegionId reads as 0; ResetRegionId returns it to that unset state.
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
        /// Casts the enum to uint for code that sees the message only through IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Logs BrokerName, Comment and UserId as stored; RegionId and PayloadType are not
            // logged.
            protoLogger
                .Property(this.BrokerName, nameof(this.BrokerName))
                .Property(this.Comment, nameof(this.Comment))
                .Property(this.UserId, nameof(this.UserId));
        }
    }

    /// <summary>
    /// DebuggerDisplay shows PayloadType and Settings in the debugger's summary line for an
    /// instance.
    /// </summary>
    [ProtoContract]
    [System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};Settings:{Settings}")]
    public class ProtoCIDGuiSettingsRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Extension store for fields this contract does not declare, filled through
        /// IExtensible.GetExtensionObject.
        /// </summary>
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Same lazy extension lookup as the other contracts, written as an expression body.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Request payload type
        /// </summary>
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_GUI_SETTINGS_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // Falls back to CID_GUI_SETTINGS_RES when the payload type was never assigned.
            get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CID_GUI_SETTINGS_RES;
            // Any assigned value, even the enum's default, is stored as non-null and so marks the
            // field as set for serialization.
            set => this.__pbn__PayloadType = (ProtoCHPayloadType?)value;
        }

        /// <summary>
        /// If true, then PayloadType property is set
        /// </summary>
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        /// <summary>
        /// Reset PayloadType property value
        /// </summary>
        public void ResetPayloadType() => this.__pbn__PayloadType = null;

        /// <summary>
        ///settings
        /// </summary>
        [ProtoMember(2, Name = "settings", IsRequired = true)]
        public byte[] Settings { get; set; }

        /// <summary>
        /// Implemented explicitly, so Log is reachable only through an ILoggableProtoObject
        /// reference; only Settings is logged.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.Property(this.Settings, nameof(this.Settings));

        /// <summary>
        /// Exposes the payload type's numeric value through IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }

    /// <summary>
    /// Acknowledgement that carries nothing beyond its payload type.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDManagerUpdateUserCommentRes : global::ProtoBuf.IExtensible, IHasPayloadType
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
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_UPDATE_USER_COMMENT_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset payload type reads as CID_MANAGER_UPDATE_USER_COMMENT_RES, so an empty
            // instance already identifies itself.
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_UPDATE_USER_COMMENT_RES; }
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
        /// Numeric payload type for code that handles messages through IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
