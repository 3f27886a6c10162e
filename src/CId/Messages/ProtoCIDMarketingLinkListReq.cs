/*
 * Marketing-link list request with no body: only the payload type at tag 1 is defined, and it is
 * written only after assignment. Like the funnel-list request, it does not implement
 * ILoggableProtoObject.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDMarketingLinkListReq : global::ProtoBuf.IExtensible, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_MARKETING_LINK_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_MARKETING_LINK_LIST_REQ; }
            set { __pbn__PayloadType = value; }
        }
        /// <summary>
        /// False until PayloadType is set, so a fresh instance serializes to no bytes at all while
        /// still reading as CH_MANAGER_MARKETING_LINK_LIST_REQ.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
