/*
 * Request message, serialized with protobuf-net, asking for the deposit and withdraw history of
 * one strategy provider by id, with an optional limit, cursor and from/to timestamp range. Each
 * optional field keeps a nullable backing field. Its getter falls back to a default, while its
 * ShouldSerialize method reports whether a value was really assigned, so the serializer writes
 * only assigned fields. Log passes the same set-or-unset flags to the log builder, and the
 * explicit IHasPayloadType member exposes the payload type as a number.
 */
using Core.Protobuf.Common;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoBuf.ProtoContract()]
    [DebuggerDisplay("Cursor:{Cursor};FromTimestamp:{FromTimestamp};Limit:{Limit};PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId};ToTimestamp:{ToTimestamp}")]
    public class ProtoCHStrategyProviderDepositWithdrawHistoryReq : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Holds any wire fields this class has no property for, so they survive decode and
        /// re-encode; the GetExtensionObject below creates it only when createIfMissing is true.
        /// </summary>
        private ProtoBuf.IExtension __pbn__extensionData;

        /// <summary>
        /// Null until assigned. The getter then reports this message's own request type, but
        /// ShouldSerializePayloadType stays false, so field 1 is left off the wire unless set
        /// explicitly.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
            ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_STRATEGY_PROVIDER_DEPOSIT_WITHDRAW_HISTORY_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_STRATEGY_PROVIDER_DEPOSIT_WITHDRAW_HISTORY_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// IsRequired makes the id always written, even when it is 0; it has no unset state and no
        /// ShouldSerialize method.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }

        private int? __pbn__Limit;

        [ProtoBuf.ProtoMember(3, Name = @"limit")]
        public int Limit
        {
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
            // Unset and set-to-empty both read as "", and only ShouldSerializeCursor tells them
            // apart. Assigning "" makes the field be written, while assigning null returns it to
            // unset.
            get { return __pbn__Cursor ?? ""; }
            set { __pbn__Cursor = value; }
        }
        public bool ShouldSerializeCursor() => __pbn__Cursor != null;
        public void ResetCursor() => __pbn__Cursor = null;

        private long? __pbn__FromTimestamp;

        [ProtoBuf.ProtoMember(5, Name = @"fromTimestamp")]
        public long FromTimestamp
        {
            // Unset reads as 0, the same as a timestamp of 0, so check
            // ShouldSerializeFromTimestamp before treating 0 as a real bound.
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
        /// The required StrategyProviderId is logged without a flag, while the optional fields pass
        /// their ShouldSerialize result so the builder can tell set from unset. PayloadType is not
        /// logged.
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
        /// Casts the enum to uint from the public getter, so an unset payload type still yields the
        /// request type's number.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
