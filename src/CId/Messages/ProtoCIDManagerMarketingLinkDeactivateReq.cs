using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDManagerMarketingLinkDeactivateReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_MANAGER_MARKETING_LINK_DEACTIVATE_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_MARKETING_LINK_DEACTIVATE_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        [ProtoMember(2, Name = "linkId", IsRequired = true)]
        public long LinkId { get; set; }

        uint IHasPayloadType.PayloadType
        {
            get { return (uint)this.PayloadType; }
        }

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(LinkId, nameof(LinkId));
        }
    }
}
