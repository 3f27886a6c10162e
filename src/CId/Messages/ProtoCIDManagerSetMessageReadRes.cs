using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDManagerSetMessageReadRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_MANAGER_SET_MESSAGE_READ_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_SET_MESSAGE_READ_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        uint Protobuf.Common.IHasPayloadType.PayloadType
        {
            get { return (uint)this.PayloadType; }
        }
    }
}
