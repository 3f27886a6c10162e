/*
 * Defines the request for one page of ctid entries. It carries a page size, a cursor and an
 * obsolete flag for active accounts alongside the payload type tag. Each field lives in a nullable
 * backing field, so protobuf-net writes only fields that were set, and logging passes each field's
 * presence flag.
 */
namespace Core.Protobuf.CId.Messages
{
    using Core.Protobuf.Common;
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDManagerCtidListReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject, IPagedRequest
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_CTID_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_CTID_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, Name = @"limit")]
        public int Limit
        {
            // Reads as 0 when no limit was set; the field is then omitted rather than sent as 0.
            get => __pbn__Limit ?? default;
            set => __pbn__Limit = value;
        }
        public bool ShouldSerializeLimit() => __pbn__Limit != null;
        public void ResetLimit() => __pbn__Limit = null;
        private int? __pbn__Limit;

        [global::ProtoBuf.ProtoMember(3, Name = @"cursor")]
        public long Cursor
        {
            get => __pbn__Cursor ?? default;
            set => __pbn__Cursor = value;
        }
        public bool ShouldSerializeCursor() => __pbn__Cursor != null;
        public void ResetCursor() => __pbn__Cursor = null;
        private long? __pbn__Cursor;

        /// <summary>
        /// Marked Obsolete, so references to it elsewhere produce an obsolete warning; the
        /// attribute has no effect on serialization.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"onlyActiveAccounts")]
        [global::System.ComponentModel.DefaultValue(true)]
        [Obsolete]
        public bool OnlyActiveAccounts
        {
            // Unlike the other fields, an unset flag reads as true, matching its DefaultValue; an
            // explicit false is written because the backing field is then non-null.
            get => __pbn__OnlyActiveAccounts ?? true;
            set => __pbn__OnlyActiveAccounts = value;
        }
        public bool ShouldSerializeOnlyActiveAccounts() => __pbn__OnlyActiveAccounts != null;
        public void ResetOnlyActiveAccounts() => __pbn__OnlyActiveAccounts = null;
        private bool? __pbn__OnlyActiveAccounts;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Each field is logged with its ShouldSerialize result as well as its value, since an
            // unset OnlyActiveAccounts reads as true and an unset Cursor or Limit reads as 0.
            protoLogger
                .Property(OnlyActiveAccounts, ShouldSerializeOnlyActiveAccounts(), nameof(OnlyActiveAccounts))
                .Property(Cursor, ShouldSerializeCursor(), nameof(Cursor))
                .Property(Limit, ShouldSerializeLimit(), nameof(Limit));
        }
    }
}
