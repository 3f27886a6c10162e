/*
 * Request message, serialized with protobuf-net, asking for the position list of one strategy
 * provider, given by a required id. A limit, a cursor and a from/to timestamp pair are optional.
 * Each optional value lives in a nullable backing field whose getter returns a default when unset.
 * The paired ShouldSerialize method decides whether protobuf-net writes the field, and Reset
 * clears it back to unset.
 */
using Core.Protobuf.Common;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Cursor:{Cursor};FromTimestamp:{FromTimestamp};Limit:{Limit};PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId};ToTimestamp:{ToTimestamp}")]
    public class ProtoCHStrategyProviderPositionListReq : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Storage for unknown wire fields, so they are kept when a decoded message is written
        /// again; it is created lazily through GetExtensionObject.
        /// </summary>
        private ProtoBuf.IExtension __pbn__extensionData;

        private ProtoCHPayloadType? __pbn__PayloadType;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
            ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_STRATEGY_PROVIDER_POSITION_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // With nothing assigned this returns CH_STRATEGY_PROVIDER_POSITION_LIST_REQ, yet
            // ShouldSerializePayloadType is false, so field 1 is omitted and a reader sees its own
            // default.
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_STRATEGY_PROVIDER_POSITION_LIST_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Always serialized because of IsRequired, including the value 0.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }

        private int? __pbn__Limit;

        [ProtoBuf.ProtoMember(3, Name = @"limit")]
        public int Limit
        {
            // Unset reads as 0, indistinguishable from an explicit limit of 0 except through
            // ShouldSerializeLimit.
            get { return __pbn__Limit ?? default(int); }
            set { __pbn__Limit = value; }
        }
        public bool ShouldSerializeLimit() => __pbn__Limit != null;
        public void ResetLimit() => __pbn__Limit = null;

        private string __pbn__Cursor;

        [ProtoBuf.ProtoMember(4, Name = @"cursor")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Cursor
        {
            // Returns "" when unset; setting "" still counts as assigned and is written, and
            // setting null makes it unset again.
            get { return __pbn__Cursor ?? ""; }
            set { __pbn__Cursor = value; }
        }
        public bool ShouldSerializeCursor() => __pbn__Cursor != null;
        public void ResetCursor() => __pbn__Cursor = null;

        private long? __pbn__FromTimestamp;

        [ProtoBuf.ProtoMember(5, Name = @"fromTimestamp")]
        public long FromTimestamp
        {
            get { return __pbn__FromTimestamp ?? default(long); }
            set { __pbn__FromTimestamp = value; }
        }
        public bool ShouldSerializeFromTimestamp() => __pbn__FromTimestamp != null;
        public void ResetFromTimestamp() => __pbn__FromTimestamp = null;

        private long? __pbn__ToTimestamp;

        [ProtoBuf.ProtoMember(6, Name = @"toTimestamp")]
        public long ToTimestamp
        {
            // Like FromTimestamp, an unset value reads as 0; ShouldSerializeToTimestamp is the
            // only way to know whether an upper bound was given.
            get { return __pbn__ToTimestamp ?? default(long); }
            set { __pbn__ToTimestamp = value; }
        }
        public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
        public void ResetToTimestamp() => __pbn__ToTimestamp = null;

        /// <summary>
        /// Each optional field is logged with its ShouldSerialize flag so unset values can be shown
        /// as such. PayloadType is left out.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder
                .Property(Cursor, ShouldSerializeCursor(), "Cursor")
                .TimestampProperty(FromTimestamp, ShouldSerializeFromTimestamp(), "FromTimestamp")
                .Property(Limit, ShouldSerializeLimit(), "Limit")
                .Property(StrategyProviderId, "StrategyProviderId")
                .TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), "ToTimestamp");
        }

        /// <summary>
        /// Numeric form of the payload type taken from the getter, so it falls back to the request
        /// type when unset.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
