/*
 * Defines a request whose only content is its payload type in field 1. The type reads as
 * CH_MANAGER_GET_MIRRORING_POSITIONS_LIST_REQ until it is set. The message has no Log method, and
 * IHasPayloadType returns the type as a uint.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    public class ProtoCHManagerGetMirroringPositionsListReq : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CH_MANAGER_GET_MIRRORING_POSITIONS_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_GET_MIRRORING_POSITIONS_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// This is false on a new instance, so field 1 is written only after PayloadType has been
        /// assigned.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
