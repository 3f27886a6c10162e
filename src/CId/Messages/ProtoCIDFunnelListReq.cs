/*
 * Funnel-list request with no body fields. protobuf-net writes only the payload type, and only
 * once it has been assigned; unrecognised wire fields are kept in the extension object.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDFunnelListReq : global::ProtoBuf.IExtensible, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_FUNNEL_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_FUNNEL_LIST_REQ; }
            set { __pbn__PayloadType = value; }
        }
        /// <summary>
        /// protobuf-net calls this to decide whether to write tag 1, so an unassigned field still
        /// reads as CH_MANAGER_FUNNEL_LIST_REQ but is left off the wire.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
