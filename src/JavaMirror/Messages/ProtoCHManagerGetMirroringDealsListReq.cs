/*
 * Defines the protobuf-net contract for a paged request for mirroring deals. It carries an
 * optional time range in fields 2 and 3, a page size in field 4 and a cursor in field 5. Each
 * optional field keeps a nullable backing value, so "never set" stays different from "set to 0".
 * The ShouldSerialize methods report that state to the serializer and to Log, and the Reset
 * methods clear it.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("Cursor:{Cursor};FromTimestamp:{FromTimestamp};Limit:{Limit};PayloadType:{PayloadType};ToTimestamp:{ToTimestamp}")]
    public class ProtoCHManagerGetMirroringDealsListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CH_MANAGER_GET_MIRRORING_DEALS_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // When the field is unset, the getter falls back to this message's own type constant,
            // so a new instance already reports CH_MANAGER_GET_MIRRORING_DEALS_LIST_REQ.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_GET_MIRRORING_DEALS_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        private long? __pbn__FromTimestamp;
        [ProtoMember(2, Name = "fromTimestamp")]
        public long FromTimestamp
        {
            get => __pbn__FromTimestamp ?? default(long);
            set => __pbn__FromTimestamp = value;
        }
        /// <summary>
        /// Example: on a new request, FromTimestamp reads 0 and this returns false, so field 2 is
        /// left out. After FromTimestamp = 0, the getter still gives 0, but this returns true and
        /// the zero is written.
        /// </summary>
        public bool ShouldSerializeFromTimestamp() => __pbn__FromTimestamp != null;
        public void ResetFromTimestamp() => __pbn__FromTimestamp = null;

        private long? __pbn__ToTimestamp;
        [ProtoMember(3, Name = "toTimestamp")]
        public long ToTimestamp
        {
            get => __pbn__ToTimestamp ?? default(long);
            set => __pbn__ToTimestamp = value;
        }
        public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
        public void ResetToTimestamp() => __pbn__ToTimestamp = null;

        private int? __pbn__Limit;
        [ProtoMember(4, Name = "limit")]
        public int Limit
        {
            get => __pbn__Limit ?? default(int);
            set => __pbn__Limit = value;
        }
        public bool ShouldSerializeLimit() => __pbn__Limit != null;
        public void ResetLimit() => __pbn__Limit = null;

        private long? __pbn__Cursor;
        [ProtoMember(5, Name = "cursor")]
        public long Cursor
        {
            get => __pbn__Cursor ?? default(long);
            set => __pbn__Cursor = value;
        }
        public bool ShouldSerializeCursor() => __pbn__Cursor != null;
        public void ResetCursor() => __pbn__Cursor = null;

        /// <summary>
        /// Each value goes in with its presence flag, so the log can tell a sent zero from an unset
        /// field. Both timestamps use TimestampProperty, and PayloadType is not passed to the
        /// builder.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(Cursor, ShouldSerializeCursor(), nameof(Cursor))
                .TimestampProperty(FromTimestamp, ShouldSerializeFromTimestamp(), nameof(FromTimestamp))
                .Property(Limit, ShouldSerializeLimit(), nameof(Limit))
                .TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), nameof(ToTimestamp));
        }
        /// <summary>
        /// The enum is cast to its number, so code that holds only an IHasPayloadType can read the
        /// message type.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
