/*
 * Defines the reply to the full request with no payload beyond its payload type. It is not
 * loggable; IHasPayloadType exposes the type as a uint, which is the value of
 * MANAGER_CID_FULL_CID_RES unless another value has been assigned.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDManagerFullCtidRes : IExtensible, IHasPayloadType
    {
        /// <summary>
        /// Unknown fields decoded from the wire are parked here so they survive a re-serialize.
        /// </summary>
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.MANAGER_CID_FULL_CID_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCHPayloadType.MANAGER_CID_FULL_CID_RES;
            set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
        }

        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = new ProtoCHPayloadType?();
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
