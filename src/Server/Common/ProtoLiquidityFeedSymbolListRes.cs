/*
 * Returns the liquidity feed symbols as a protobuf-net message whose only data is one repeated
 * field of symbol entries. The list is get-only and created with the instance, so it can never be
 * null or replaced, and deserialization fills it in place. Logging hands the whole list to the
 * builder through the explicit interface method.
 */
using Core.Protobuf.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("LiquidityFeedSymbol:{LiquidityFeedSymbol};PayloadType:{PayloadType}")]
    public class ProtoLiquidityFeedSymbolListRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_LIQUIDITY_FEED_SYMBOL_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_LIQUIDITY_FEED_SYMBOL_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// An empty list writes nothing for field 2 and reads back as empty.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"liquidityFeedSymbol")]
        public List<ProtoLiquidityFeedSymbol> LiquidityFeedSymbol { get; } = new List<ProtoLiquidityFeedSymbol>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .ListProperty(LiquidityFeedSymbol, nameof(LiquidityFeedSymbol));
        }

        /// <summary>
        /// Exposes the numeric message code as a uint to code that holds only IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

    }
}
