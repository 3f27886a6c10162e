using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("MessageInfos:{MessageInfos};PayloadType:{PayloadType}")]
    public class ProtoCIDManagerMessagesInfoRes : IExtensible , ILoggableProtoObject , IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_MANAGER_MESSAGES_INFO_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_MESSAGES_INFO_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }

        [ProtoMember(2, Name = "messageInfos")]
        public List<ProtoCIDMessagesInfo> MessageInfos { get; } = new List<ProtoCIDMessagesInfo>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.ListProperty(MessageInfos, nameof(MessageInfos));
        }

        uint Protobuf.Common.IHasPayloadType.PayloadType
        {
            get { return (uint)this.PayloadType; }
        }
    }
}
