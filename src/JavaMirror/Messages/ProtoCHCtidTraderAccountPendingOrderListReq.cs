/*
 * Defines a protobuf-net message for a paged order list request. It is keyed by account, login and
 * plant, and carries a time window, a page size and a cursor. Each optional field sits in a
 * nullable backing field, so "never set" differs from "set to the default value". A getter folds
 * absence into a default, ShouldSerialize* tells the serializer whether the tag is present, and
 * Reset* returns the field to absent. Logging and the numeric payload type are reached through
 * explicit interface implementations.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using GDA = global::System.ComponentModel.DefaultValueAttribute;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("CtidTraderAccountId:{CtidTraderAccountId};Cursor:{Cursor};FromTimestamp:{FromTimestamp};Limit:{Limit};PayloadType:{PayloadType};PlantId:{PlantId};ToTimestamp:{ToTimestamp};TraderLogin:{TraderLogin}")]
    public class ProtoCHCtidTraderAccountPendingOrderListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Holds fields read from the wire that this contract does not declare, so protobuf-net can
        /// carry them through when the message is written back out; it is created lazily by
        /// GetExtensionObject.
        /// </summary>
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        private long? __pbn__CtidTraderAccountId;
        private int? __pbn__Limit;
        private string __pbn__Cursor;
        private long? __pbn__FromTimestamp;
        private long? __pbn__ToTimestamp;
        private long? __pbn__TraderLogin;
        private string __pbn__PlantId;

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_ORDER_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // When unset this reads as CH_CTID_TRADER_ACCOUNT_ORDER_LIST_REQ, matching the
            // DefaultValue above, but ShouldSerializePayloadType stays false, so the tag is
            // written only after an explicit assignment.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_ORDER_LIST_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Marked Obsolete, yet it is still written under tag 2 whenever a value has been assigned;
        /// it reads 0 when absent.
        /// </summary>
        [ProtoMember(2, Name = "ctidTraderAccountId")]
        [Obsolete]
        public long CtidTraderAccountId
        {
            get => __pbn__CtidTraderAccountId.GetValueOrDefault();
            set => __pbn__CtidTraderAccountId = value;
        }

        public bool ShouldSerializeCtidTraderAccountId() => __pbn__CtidTraderAccountId.HasValue;

        public void ResetCtidTraderAccountId() => __pbn__CtidTraderAccountId = null;

        [ProtoMember(3, Name = "limit")]
        public int Limit
        {
            // Example: a fresh instance reads Limit as 0 and ShouldSerializeLimit is false, so tag
            // 3 is not written; assigning Limit = 0 makes HasValue true and a 0 goes on the wire,
            // so the two cases differ in the output.
            get => __pbn__Limit.GetValueOrDefault();
            set => __pbn__Limit = value;
        }

        public bool ShouldSerializeLimit() => __pbn__Limit.HasValue;

        public void ResetLimit() => __pbn__Limit = null;

        [ProtoMember(4, Name = "cursor")]
        [DefaultValue("")]
        public string Cursor
        {
            // Absent and empty both read as "", but only a non-null backing value is serialized;
            // assigning null through the setter makes the field absent again, the same as
            // ResetCursor.
            get => __pbn__Cursor ?? "";
            set => __pbn__Cursor = value;
        }

        public bool ShouldSerializeCursor() => __pbn__Cursor != null;

        public void ResetCursor() => __pbn__Cursor = null;

        [ProtoMember(5, Name = "fromTimestamp")]
        public long FromTimestamp
        {
            get => __pbn__FromTimestamp.GetValueOrDefault();
            set => __pbn__FromTimestamp = value;
        }

        public bool ShouldSerializeFromTimestamp() => __pbn__FromTimestamp.HasValue;

        public void ResetFromTimestamp() => __pbn__FromTimestamp = null;

        [ProtoMember(6, Name = "toTimestamp")]
        public long ToTimestamp
        {
            get => __pbn__ToTimestamp.GetValueOrDefault();
            set => __pbn__ToTimestamp = value;
        }

        public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp.HasValue;

        public void ResetToTimestamp() => __pbn__ToTimestamp = null;

        [ProtoMember(7, Name = "traderLogin")]
        public long TraderLogin
        {
            get => __pbn__TraderLogin.GetValueOrDefault();
            set => __pbn__TraderLogin = value;
        }

        public bool ShouldSerializeTraderLogin() => __pbn__TraderLogin.HasValue;

        public void ResetTraderLogin() => __pbn__TraderLogin = null;

        [ProtoMember(8, Name = "plantId")]
        [DefaultValue("")]
        public string PlantId
        {
            get => __pbn__PlantId ?? "";
            set => __pbn__PlantId = value;
        }

        public bool ShouldSerializePlantId() => __pbn__PlantId != null;

        public void ResetPlantId() => __pbn__PlantId = null;

        /// <summary>
        /// Logs fields in name order rather than tag order and leaves out PayloadType; each call
        /// passes the builder a presence flag with the value, and the two timestamps go through
        /// TimestampProperty instead of Property.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(CtidTraderAccountId, ShouldSerializeCtidTraderAccountId(), nameof(CtidTraderAccountId))
                .Property(Cursor, ShouldSerializeCursor(), nameof(Cursor))
                .TimestampProperty(FromTimestamp, ShouldSerializeFromTimestamp(), nameof(FromTimestamp))
                .Property(Limit, ShouldSerializeLimit(), nameof(Limit))
                .Property(PlantId, ShouldSerializePlantId(), nameof(PlantId))
                .TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), nameof(ToTimestamp))
                .Property(TraderLogin, ShouldSerializeTraderLogin(), nameof(TraderLogin));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
