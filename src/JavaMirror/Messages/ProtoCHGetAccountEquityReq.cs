/*
 * Defines the protobuf-net request for an account's equity, carrying only the account id beside
 * the payload type. The payload type reads as CH_GET_ACCOUNT_EQUITY_REQ when unset and is written
 * only once assigned.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using GDA = global::System.ComponentModel.DefaultValueAttribute;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("CtidTraderAccountId:{CtidTraderAccountId};PayloadType:{PayloadType}")]
    public class ProtoCHGetAccountEquityReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_GET_ACCOUNT_EQUITY_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_GET_ACCOUNT_EQUITY_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// IsRequired on a plain auto-property means no presence tracking: the value, 0 if never
        /// set, is always written, and Log passes no presence flag for it.
        /// </summary>
        [ProtoMember(2, Name = "ctidTraderAccountId", IsRequired = true)]
        public long CtidTraderAccountId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(CtidTraderAccountId, nameof(CtidTraderAccountId));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
