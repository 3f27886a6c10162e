/*
 * Holds an event announcing a change to a trader account. It pairs a required
 * ProtoCHTraderAccountUpdateAction with the affected ProtoCHCtidTraderAccount. Log passes both to
 * the builder. The payload type reads as CH_TRADER_ACCOUNT_UPDATE_EVENT until assigned.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHTraderAccountUpdateEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_TRADER_ACCOUNT_UPDATE_EVENT)]
        public ProtoCHPayloadType PayloadType { get => (this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_TRADER_ACCOUNT_UPDATE_EVENT); set => this.__pbn__PayloadType = value; }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// The initializer makes LINK_TRADER_ACCOUNT the action of any event built without setting
        /// Action. Because the field is required, that value is written too.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = "action", IsRequired = true)]
        public ProtoCHTraderAccountUpdateAction Action { get; set;} = ProtoCHTraderAccountUpdateAction.LINK_TRADER_ACCOUNT;

        /// <summary>
        /// Null on a new instance until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = "ctidTraderAccount", IsRequired = true)]
        public ProtoCHCtidTraderAccount CtidTraderAccount { get; set; }


        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger
                .Property(Action, nameof(Action))
                .Property(CtidTraderAccount, nameof(CtidTraderAccount));
    }
}
