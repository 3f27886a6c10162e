/*
 * Request message, serialized with protobuf-net, that pairs one trader account id with a stop-loss
 * equity threshold, both as required long fields. Only PayloadType is optional: it defaults to
 * CH_UPDATE_TRADER_ACCOUNT_STOP_LOSS_REQ and is written only once assigned.
 */
using Core.Protobuf.Common;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoBuf.ProtoContract()]
    [DebuggerDisplay("AccountSlEquityThreshold:{AccountSlEquityThreshold};CtidTraderAccountId:{CtidTraderAccountId};PayloadType:{PayloadType}")]
    public class ProtoCHUpdateTraderAccountStopLossReq : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Keeps unknown wire fields across decode and re-encode; it is created only on demand.
        /// </summary>
        private ProtoBuf.IExtension __pbn__extensionData;

        private ProtoCHPayloadType? __pbn__PayloadType;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
            ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_UPDATE_TRADER_ACCOUNT_STOP_LOSS_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_UPDATE_TRADER_ACCOUNT_STOP_LOSS_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required, so it is always written even as 0, and it has no unset state.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"ctidTraderAccountId", IsRequired = true)]
        public long CtidTraderAccountId { get; set; }

        /// <summary>
        /// Also required, so a value of 0 is sent as 0 rather than left out.
        /// </summary>
        [ProtoBuf.ProtoMember(3, Name = @"accountSlEquityThreshold", IsRequired = true)]
        public long AccountSlEquityThreshold { get; set; }

        /// <summary>
        /// Both fields are required, so they are logged without set flags; PayloadType is not
        /// logged.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder
                .Property(AccountSlEquityThreshold, "AccountSlEquityThreshold")
                .Property(CtidTraderAccountId, "CtidTraderAccountId");
        }

        /// <summary>
        /// Casts the getter's result, so an unset payload type gives the request type's number.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
