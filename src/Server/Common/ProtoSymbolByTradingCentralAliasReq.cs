/*
 * Defines a protobuf-net request message that carries a list of trading central alias strings. The
 * message is tagged with its own payload type so that code reading IHasPayloadType can route it.
 * The type tag goes on the wire only once it has been set explicitly, and Log reports just the
 * alias list.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoSymbolByTradingCentralAliasReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        private ProtoCSPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_BY_TRADING_CENTRAL_ALIAS_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_BY_TRADING_CENTRAL_ALIAS_REQ;
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// protobuf-net finds this method by its naming convention, so field 1 is written only
        /// after an explicit assignment, never for the fallback value.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        [ProtoMember(2, Name = @"tradingCentralAlias")]
        public List<string> TradingCentralAlias { get; } = new List<string>();

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.ListProperty(TradingCentralAlias, nameof(TradingCentralAlias));
        }
    }
}
