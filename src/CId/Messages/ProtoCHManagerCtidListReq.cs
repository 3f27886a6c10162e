/*
 * Defines the request for one page of ctid profiles. It carries a page size and a cursor alongside
 * its payload type tag. Each optional field is held in a nullable backing field, and protobuf-net
 * writes it only when its ShouldSerialize method returns true. The Reset methods put a field back
 * to unset.
 */
namespace Core.Protobuf.CId.Messages
{
    using ProtoBuf;
    using Core.Protobuf.Common;
    using System.ComponentModel;

    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHManagerCtidListReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject, IPagedRequest
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_GET_CTID_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // When unset, this reads as the request's own type constant, but nothing is written,
            // so a receiver falls back to its own default.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_GET_CTID_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, Name = @"limit")]
        public int Limit
        {
            get => __pbn__Limit ?? default;
            set => __pbn__Limit = value;
        }
        public bool ShouldSerializeLimit() => __pbn__Limit != null;
        public void ResetLimit() => __pbn__Limit = null;
        private int? __pbn__Limit;

        [global::ProtoBuf.ProtoMember(3, Name = @"cursor")]
        public long Cursor
        {
            // An unset cursor reads as 0 yet is left off the wire; set it explicitly, even to 0,
            // to have it written.
            get => __pbn__Cursor ?? default;
            set => __pbn__Cursor = value;
        }
        public bool ShouldSerializeCursor() => __pbn__Cursor != null;
        public void ResetCursor() => __pbn__Cursor = null;
        private long? __pbn__Cursor;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Both values go to the log without presence flags, so an unset field shows as 0.
            protoLogger
                .Property(Cursor, nameof(Cursor))
                .Property(Limit, nameof(Limit));
        }
    }
}
