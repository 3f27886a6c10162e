/*
 * Carries the CID_ATTRIBUTE_CTID_RES reply as a protobuf-net contract that holds only its payload
 * type in field 1, plus any unknown fields kept in the extension slot; it has no Log method.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    public class ProtoCIDAttributeCtidRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_ATTRIBUTE_CTID_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_ATTRIBUTE_CTID_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        /// <summary>
        /// Casts the enum to its numeric value so code that sees only IHasPayloadType can dispatch
        /// on it.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
