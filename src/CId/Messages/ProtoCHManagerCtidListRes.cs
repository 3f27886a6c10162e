/*
 * Defines the response that holds one page of ctid profiles and the cursor for the next page. It
 * also exposes the page through IPagedResponse. There, Items is the Profile list itself, and the
 * cursor becomes nullable by checking whether its backing field was set.
 */
namespace Core.Protobuf.CId.Messages
{
    using System.Collections.Generic;
    using ProtoBuf;
    using Core.Protobuf.Common;
    using System.ComponentModel;

    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHManagerCtidListRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject, IPagedResponse<ProtoCHCtidProfile>
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_GET_CTID_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_GET_CTID_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, Name = @"profile")]
        public List<ProtoCHCtidProfile> Profile { get; } = new List<ProtoCHCtidProfile>();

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
            protoLogger.Property(NextCursor, ShouldSerializeNextCursor(), nameof(NextCursor))
                .ListProperty(Profile, nameof(Profile));
        }

        /// <summary>
        /// Absent and zero are kept apart: a cursor that was never set or was reset gives null,
        /// while one set to 0 gives 0.
        /// </summary>
        long? IPagedResponse<ProtoCHCtidProfile>.NextCursor => ShouldSerializeNextCursor() ? NextCursor : null;
        /// <summary>
        /// Returns the same list, not a copy, so changes made through Items change Profile.
        /// </summary>
        public IList<ProtoCHCtidProfile> Items => Profile;
    }
}
