/*
 * Defines the response to linking a trader account; it carries no data beyond its payload type tag
 * and any unknown fields kept as extension data.
 */
namespace Core.Protobuf.CId.Messages
{
    using ProtoBuf;
    using System.ComponentModel;
    using Core.Protobuf.Common;

    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHManagerLinkTraderAccountRes : global::ProtoBuf.IExtensible, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_LINK_TRADER_ACCOUNT_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset reads as the link response constant; ShouldSerializePayloadType stays false
            // until a value is assigned, so the tag is written only if set.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_LINK_TRADER_ACCOUNT_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
