/*
 * Holds the request for an auth token for one trader account, named by the required
 * CtidTraderAccountId. The payload type reads as CH_GET_TRADER_ACCOUNT_AUTH_TOKEN_REQ and is sent
 * only once assigned.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCHGetTraderAccountAuthTokenReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_GET_TRADER_ACCOUNT_AUTH_TOKEN_REQ)]
        public ProtoCHPayloadType PayloadType { get => (this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_GET_TRADER_ACCOUNT_AUTH_TOKEN_REQ); set => this.__pbn__PayloadType = value; }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// A plain long with no presence tracking, so 0 is written like any other id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = "ctidTraderAccountId", IsRequired = true)]
        public long CtidTraderAccountId { get; set; }


        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        /// <summary>
        /// Only the account id reaches the log builder.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger.Property(CtidTraderAccountId, nameof(CtidTraderAccountId));
    }
}
