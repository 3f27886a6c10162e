/*
 * Holds the account-list reply: the payload type plus repeated field 2 holding the accounts. Log
 * passes the accounts to the builder with ListPropertyOptions.LogAll.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHCtidTraderAccountListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_LIST_RES)]
        public ProtoCHPayloadType PayloadType { get => (this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_LIST_RES); set => this.__pbn__PayloadType = value; }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Get-only and created empty, so it is never null. Items are added to this same instance.
        /// An empty list puts no field 2 entries on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = "ctidTraderAccount")]
        public List<ProtoCHCtidTraderAccount> CtidTraderAccount { get; } = new List<ProtoCHCtidTraderAccount>();

        /// <summary>
        /// Reads the unset default CH_CTID_TRADER_ACCOUNT_LIST_RES through a checked cast to uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger.ListProperty<ProtoCHCtidTraderAccount>(CtidTraderAccount,
                nameof(CtidTraderAccount),
                ListPropertyOptions.LogAll);
    }
}
