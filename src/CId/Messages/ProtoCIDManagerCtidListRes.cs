/*
 * Defines the response that holds one page of ctid entries and the cursor for the next page,
 * exposed to shared paging code through IPagedResponse.
 */
namespace Core.Protobuf.CId.Messages
{
    using Core.Protobuf.Common;
    using ProtoBuf;
    using System.Collections.Generic;
    using System.ComponentModel;

    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDManagerCtidListRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject, IPagedResponse<ProtoCIDCtid>
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_MANAGER_CTID_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_CTID_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Created with the object and getter-only, so it is never null; decoded entries are added
        /// to it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"profile")]
        public List<ProtoCIDCtid> Profile { get; } = new List<ProtoCIDCtid>();

        [global::ProtoBuf.ProtoMember(3, Name = @"nextCursor")]
        public long NextCursor
        {
            get => __pbn__NextCursor ?? default;
            set => __pbn__NextCursor = value;
        }
        public bool ShouldSerializeNextCursor() => __pbn__NextCursor != null;
        public void ResetNextCursor() => __pbn__NextCursor = null;
        private long? __pbn__NextCursor;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // The cursor is logged with its presence flag because its getter returns 0 both when
            // unset and when set to 0.
            protoLogger
                .Property(NextCursor, ShouldSerializeNextCursor(), nameof(NextCursor))
                .ListProperty(Profile, nameof(Profile));
        }

        /// <summary>
        /// Returns the Profile list itself, so paging code that edits Items changes this message.
        /// </summary>
        public IList<ProtoCIDCtid> Items => Profile;
        /// <summary>
        /// Gives null when no next cursor was set and the set value otherwise, so an explicit 0
        /// gives 0; the public NextCursor gives 0 in both cases.
        /// </summary>
        long? IPagedResponse<ProtoCIDCtid>.NextCursor => ShouldSerializeNextCursor() ? NextCursor : null;
    }
}
