/*
 * Defines the request that asks for the trader accounts linked to one user id, holding only that
 * id and the payload type tag.
 */
namespace Core.Protobuf.CId.Messages
{
    using ProtoBuf;
    using System.ComponentModel;
    using Core.Protobuf.Common;

    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHManagerGetAccountListLinkedToCtidReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_GET_ACCOUNT_LIST_LINKED_TO_CTID_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_GET_ACCOUNT_LIST_LINKED_TO_CTID_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Marked required and backed by a plain long, so it is always written, including when left
        /// at 0; it has no unset state and no Reset method.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"userId")]
        public long UserId { get; set; }

        /// <summary>
        /// Exposes the enum value as a uint for code that reads payload types through
        /// IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(UserId, nameof(UserId));
        }
    }
}
