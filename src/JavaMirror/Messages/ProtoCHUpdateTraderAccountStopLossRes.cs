/*
 * Response message, serialized with protobuf-net, with one required AccountSlEquityThreshold long.
 * PayloadType is optional and reads as CH_UPDATE_TRADER_ACCOUNT_STOP_LOSS_RES when unset.
 */
using Core.Protobuf.Common;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoBuf.ProtoContract()]
    [DebuggerDisplay("AccountSlEquityThreshold:{AccountSlEquityThreshold};PayloadType:{PayloadType}")]
    public class ProtoCHUpdateTraderAccountStopLossRes : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;

        private ProtoCHPayloadType? __pbn__PayloadType;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
            ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_UPDATE_TRADER_ACCOUNT_STOP_LOSS_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // Falls back to the response type when nothing was assigned, but then
            // ShouldSerializePayloadType is false and field 1 is not written.
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_UPDATE_TRADER_ACCOUNT_STOP_LOSS_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// IsRequired means it is always on the wire, including when it is 0.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"accountSlEquityThreshold", IsRequired = true)]
        public long AccountSlEquityThreshold { get; set; }

        /// <summary>
        /// Only the threshold is logged, without a set flag because it is required.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            builder
                .Property(AccountSlEquityThreshold, "AccountSlEquityThreshold");
        }

        /// <summary>
        /// Uses the getter, so the default response type counts when the field is unset.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
