/*
 * Defines the protobuf-net request for a page of an account's deals. It is filtered by a time
 * window and a closing-deals-only flag, and identified by login, plant and sharing code. Every
 * data field sits in a nullable backing field, so unset differs from default. Getters return 0,
 * false or "" when a field is unset, ShouldSerialize* tells protobuf-net whether to write the tag,
 * and Reset* clears the field back to absent.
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
    [DebuggerDisplay("ClosingDealsOnly:{ClosingDealsOnly};CtidTraderAccountId:{CtidTraderAccountId};Cursor:{Cursor};FromTimestamp:{FromTimestamp};Limit:{Limit};PayloadType:{PayloadType};PlantId:{PlantId};SharingCode:{SharingCode};ToTimestamp:{ToTimestamp};TraderLogin:{TraderLogin}")]
    public class ProtoJMTraderAccountDealListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Keeps undeclared fields read from the wire so they survive a write back; allocated on
        /// first use through GetExtensionObject.
        /// </summary>
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        private long? __pbn__CtidTraderAccountId;
        private int? __pbn__Limit;
        private string __pbn__Cursor;
        private long? __pbn__FromTimestamp;
        private long? __pbn__ToTimestamp;
        private bool? __pbn__ClosingDealsOnly;
        private long? __pbn__TraderLogin;
        private string __pbn__PlantId;
        private string __pbn__SharingCode;

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.JM_TRADER_ACCOUNT_DEAL_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // Reads as JM_TRADER_ACCOUNT_DEAL_LIST_REQ when unset but is written only after an
            // explicit assignment, since ShouldSerializePayloadType checks the backing field.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_TRADER_ACCOUNT_DEAL_LIST_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Marked Obsolete but still serialized under tag 2 whenever assigned; it reads 0 when
        /// absent.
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
            // Example: with Limit never set, the getter returns 0 and tag 3 is skipped; after
            // Limit = 0 the backing field holds a value, so 0 is written explicitly.
            get => __pbn__Limit.GetValueOrDefault();
            set => __pbn__Limit = value;
        }

        public bool ShouldSerializeLimit() => __pbn__Limit.HasValue;

        public void ResetLimit() => __pbn__Limit = null;

        [ProtoMember(4, Name = "cursor")]
        [DefaultValue("")]
        public string Cursor
        {
            // Null and "" both read as "", but only a non-null backing value is written; setting
            // null is the same as ResetCursor.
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

        [ProtoMember(7, Name = "closingDealsOnly")]
        public bool ClosingDealsOnly
        {
            // Example: if ClosingDealsOnly is unset it reads false and is not written; if it is
            // explicitly set to false, false is written under tag 7 and the flag reaches the
            // receiver as present.
            get => __pbn__ClosingDealsOnly.GetValueOrDefault();
            set => __pbn__ClosingDealsOnly = value;
        }

        public bool ShouldSerializeClosingDealsOnly() => __pbn__ClosingDealsOnly.HasValue;

        public void ResetClosingDealsOnly() => __pbn__ClosingDealsOnly = null;

        [ProtoMember(8, Name = "traderLogin")]
        public long TraderLogin
        {
            get => __pbn__TraderLogin.GetValueOrDefault();
            set => __pbn__TraderLogin = value;
        }

        public bool ShouldSerializeTraderLogin() => __pbn__TraderLogin.HasValue;

        public void ResetTraderLogin() => __pbn__TraderLogin = null;

        [ProtoMember(9, Name = "plantId")]
        [DefaultValue("")]
        public string PlantId
        {
            get => __pbn__PlantId ?? "";
            set => __pbn__PlantId = value;
        }

        public bool ShouldSerializePlantId() => __pbn__PlantId != null;

        public void ResetPlantId() => __pbn__PlantId = null;

        [ProtoMember(10, Name = "sharingCode")]
        [DefaultValue("")]
        public string SharingCode
        {
            // Follows the same rule as Cursor and PlantId: null and "" both read as "", but only a
            // non-null value is sent.
            get => __pbn__SharingCode ?? "";
            set => __pbn__SharingCode = value;
        }

        public bool ShouldSerializeSharingCode() => __pbn__SharingCode != null;

        public void ResetSharingCode() => __pbn__SharingCode = null;

        /// <summary>
        /// Logs fields in name order, not tag order, and skips PayloadType; every entry carries its
        /// presence flag, and the timestamps go through TimestampProperty.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(ClosingDealsOnly, ShouldSerializeClosingDealsOnly(), nameof(ClosingDealsOnly))
                .Property(CtidTraderAccountId, ShouldSerializeCtidTraderAccountId(), nameof(CtidTraderAccountId))
                .Property(Cursor, ShouldSerializeCursor(), nameof(Cursor))
                .TimestampProperty(FromTimestamp, ShouldSerializeFromTimestamp(), nameof(FromTimestamp))
                .Property(Limit, ShouldSerializeLimit(), nameof(Limit))
                .Property(PlantId, ShouldSerializePlantId(), nameof(PlantId))
                .Property(SharingCode, ShouldSerializeSharingCode(), nameof(SharingCode))
                .TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), nameof(ToTimestamp))
                .Property(TraderLogin, ShouldSerializeTraderLogin(), nameof(TraderLogin));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
