/*
 * Request message, serialized with protobuf-net, with the same fields and tags as
 * ProtoCHStrategyProviderPositionListReq: a required provider id, plus an optional limit, cursor
 * and from/to timestamps. Only its default payload type, JM_PROVIDER_POSITION_LIST_REQ, differs.
 * Since that default is not written unless assigned, the payload type reported through
 * IHasPayloadType is what tells the two classes apart in code. Optional fields keep nullable
 * backing values, with getter defaults and ShouldSerialize/Reset pairs.
 */
using Core.Protobuf.Common;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Cursor:{Cursor};FromTimestamp:{FromTimestamp};Limit:{Limit};PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId};ToTimestamp:{ToTimestamp}")]
    public class ProtoJMProviderPositionListReq : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Holds unmapped wire fields, so they are not lost when a decoded message is re-encoded.
        /// </summary>
        private ProtoBuf.IExtension __pbn__extensionData;

        private ProtoCHPayloadType? __pbn__PayloadType;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
            ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_PROVIDER_POSITION_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // Returns JM_PROVIDER_POSITION_LIST_REQ while unset; ShouldSerializePayloadType then
            // stays false and field 1 is skipped.
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_PROVIDER_POSITION_LIST_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// IsRequired forces this onto the wire even when it is 0.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }

        private int? __pbn__Limit;

        [ProtoBuf.ProtoMember(3, Name = @"limit")]
        public int Limit
        {
            // 0 when unset; only ShouldSerializeLimit shows whether a limit was actually given.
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
            // "" both when unset and when set to ""; the latter is still written, and null resets
            // it.
            get { return __pbn__Cursor ?? ""; }
            set { __pbn__Cursor = value; }
        }
        public bool ShouldSerializeCursor() => __pbn__Cursor != null;
        public void ResetCursor() => __pbn__Cursor = null;

        private long? __pbn__FromTimestamp;

        [ProtoBuf.ProtoMember(5, Name = @"fromTimestamp")]
        public long FromTimestamp
        {
            // An unset lower bound reads as 0; check ShouldSerializeFromTimestamp before relying
            // on it.
            get { return __pbn__FromTimestamp ?? default(long); }
            set { __pbn__FromTimestamp = value; }
        }
        public bool ShouldSerializeFromTimestamp() => __pbn__FromTimestamp != null;
        public void ResetFromTimestamp() => __pbn__FromTimestamp = null;

        private long? __pbn__ToTimestamp;

        [ProtoBuf.ProtoMember(6, Name = @"toTimestamp")]
        public long ToTimestamp
        {
            get { return __pbn__ToTimestamp ?? default(long); }
            set { __pbn__ToTimestamp = value; }
        }
        public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
        public void ResetToTimestamp() => __pbn__ToTimestamp = null;

        /// <summary>
        /// The optional fields carry their set flags into the log, and the required provider id
        /// does not.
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
        /// Taken from the getter, so an unset payload type reports JM_PROVIDER_POSITION_LIST_REQ as
        /// a number.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
