/*
 * Defines a follower-list request whose only content is its payload type in field 1. The type
 * falls back to JM_MANAGER_GET_FOLLOWER_LIST_REQ when unset. There is no Log method, and
 * IHasPayloadType returns the type as a uint.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    public class ProtoJMManagerGetFollowerListReq : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_MANAGER_GET_FOLLOWER_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_GET_FOLLOWER_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// This reads through the property above, so an unset field still yields this request's own
        /// type number.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
