using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDManagerCountUnreadMessageRes : IExtensible , IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_MANAGER_COUNT_UNREAD_MESSAGE_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_COUNT_UNREAD_MESSAGE_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }

        [ProtoMember(2, Name = "unreadMessages")]
        public List<ProtoCIDCountUnreadMessage> UnreadMessages { get; } = new List<ProtoCIDCountUnreadMessage>();

        uint Protobuf.Common.IHasPayloadType.PayloadType
        {
            get { return (uint)this.PayloadType; }
        }

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .ListProperty(UnreadMessages, nameof(UnreadMessages));
        }
    }
}
