/*
 * Three protobuf-net contracts: a request and a reply with payload types
 * PROTO_SUBSCRIBE_DEPTH_SNAPSHOT_REQ and _RES, and a request with
 * PROTO_UNSUBSCRIBE_DEPTH_SNAPSHOT_REQ. Each request names exactly one symbol through a required
 * long id in field 2. The reply carries nothing beyond its payload type. All three share the same
 * pattern: a nullable payload type with a type-specific fallback and an extension store for
 * unknown fields.
 */
namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// The DebuggerDisplay shows the payload type and the single symbol id when the object is
    /// viewed in a debugger.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};SymbolId:{SymbolId}")]
    public class ProtoSubscribeDepthSnapshotReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
    {
        /// <summary>
        /// Stores unrecognised wire fields so they are kept when this message is written again;
        /// created lazily only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null means unset: the getter returns PROTO_SUBSCRIBE_DEPTH_SNAPSHOT_REQ and
        /// ShouldSerializePayloadType reports false, so field 1 is omitted until assigned.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SUBSCRIBE_DEPTH_SNAPSHOT_REQ)]
        public ProtoCSPayloadType PayloadType 
        {
            get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SUBSCRIBE_DEPTH_SNAPSHOT_REQ;
            set => this.__pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = default;

        /// <summary>
        /// IsRequired makes protobuf-net write field 2 even when the value is the default, so a
        /// SymbolId of 0 still goes on the wire as 0 instead of being dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"symbolId", IsRequired = true)]
        public long SymbolId { get; set; }

        /// <summary>
        /// Logs only SymbolId; the builder overload used takes no presence flag, because a required
        /// field is always written.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) => builder.Property(SymbolId, nameof(SymbolId));

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) PayloadType;
    }
    
    
    /// <summary>
    /// Reply contract with no data fields: only field 1 and any unknown extension fields are
    /// serialized, and it does not implement the logging interface.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoSubscribeDepthSnapshotRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Falls back to PROTO_SUBSCRIBE_DEPTH_SNAPSHOT_RES while null; nothing is written for
        /// field 1 until a value is assigned.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SUBSCRIBE_DEPTH_SNAPSHOT_RES)]
        public ProtoCSPayloadType PayloadType 
        {
            get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SUBSCRIBE_DEPTH_SNAPSHOT_RES;
            set => this.__pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = default;

        /// <summary>
        /// Numeric view of the enum for IHasPayloadType.
        /// </summary>
        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
    
    
    /// <summary>
    /// Same shape as the subscribe snapshot request above, differing only in its payload type
    /// default, PROTO_UNSUBSCRIBE_DEPTH_SNAPSHOT_REQ.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};SymbolId:{SymbolId}")]
    public class ProtoUnsubscribeDepthSnapshotReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_UNSUBSCRIBE_DEPTH_SNAPSHOT_REQ)]
        public ProtoCSPayloadType PayloadType 
        {
            get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UNSUBSCRIBE_DEPTH_SNAPSHOT_REQ;
            set => this.__pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = default;

        /// <summary>
        /// Required, so it is serialized even when 0; decoding gives 0 if the field is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"symbolId", IsRequired = true)]
        public long SymbolId { get; set; }

        /// <summary>
        /// Logs just the symbol id without a presence flag, since the field is always written.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) => builder.Property(SymbolId, nameof(SymbolId));

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
