/*
 * Holds the reply to an unlink request, which carries nothing beyond its payload type. Unlike the
 * other messages in this namespace, it does not implement ILoggableProtoObject.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHUnlinkTraderAccountRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_UNLINK_TRADER_ACCOUNT_RES)]
        public ProtoCHPayloadType PayloadType { get => (this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_UNLINK_TRADER_ACCOUNT_RES); set => this.__pbn__PayloadType = value; }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;


        /// <summary>
        /// Unset, this yields CH_UNLINK_TRADER_ACCOUNT_RES. The checked cast throws for a value
        /// outside the uint range.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
