/*
 * Holds the reply to a link request: the payload type, which reads as CH_LINK_TRADER_ACCOUNT_RES
 * until assigned, and the required linked ProtoCHCtidTraderAccount. Only that account is passed to
 * the log builder.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHLinkTraderAccountRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_LINK_TRADER_ACCOUNT_RES)]
        public ProtoCHPayloadType PayloadType { get => (this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_LINK_TRADER_ACCOUNT_RES); set => this.__pbn__PayloadType = value; }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// This has no default, so it stays null on a new instance until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = "ctidTraderAccount", IsRequired = true)]
        public ProtoCHCtidTraderAccount CtidTraderAccount { get; set; }


        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger
                .Property(CtidTraderAccount, nameof(CtidTraderAccount));
    }
}
