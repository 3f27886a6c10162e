/*
 * Carries the CID_MANAGER_USER_COMMENT_LIST_RES reply as a protobuf-net contract that holds a
 * repeated list of ProtoUserComment entries in field 2 after the payload type. Unknown fields are
 * kept in the extension slot, and Log passes the whole list to the builder's list handler.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    public class ProtoCIDManagerUserCommentListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_USER_COMMENT_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_USER_COMMENT_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(2, Name = "userComment")]
        public List<ProtoUserComment> UserComment { get; } = new List<ProtoUserComment>();
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            // ListProperty takes the list as a whole, so an empty list is passed the same way as a
            // full one.
            protoLogger.ListProperty(UserComment, "UserComment");
        }
    }
}
