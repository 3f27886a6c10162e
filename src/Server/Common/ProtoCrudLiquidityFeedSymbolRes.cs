/*
 * Replies to a liquidity feed symbol CRUD request with the affected symbol id and the operation,
 * as a protobuf-net message. Both fields are required, so a zero id or the initial PROTO_CREATE is
 * still written. The payload type getter falls back to the matching reply tag. The explicit
 * IHasPayloadType member exposes that tag as an unsigned number for callers that only know the
 * interface.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("LiquidityFeedSymbolId:{LiquidityFeedSymbolId};Operation:{Operation};PayloadType:{PayloadType}")]
    public class ProtoCrudLiquidityFeedSymbolRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_LIQUIDITY_FEED_SYMBOL_RES)]
        public ProtoCSPayloadType PayloadType
        {
            // This yields the reply tag while nothing is assigned, and ShouldSerializePayloadType
            // then returns false.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_LIQUIDITY_FEED_SYMBOL_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(3, Name = @"liquidityFeedSymbolId", IsRequired = true)]
        public long LiquidityFeedSymbolId { get; set; }

        /// <summary>
        /// This is reachable only through ILoggableProtoObject, and it logs the id and then the
        /// operation.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(LiquidityFeedSymbolId, "LiquidityFeedSymbolId")
                .Property(Operation, "Operation");
        }

        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// Tag 2 fixes the wire position ahead of the id; the initializer makes create the starting
        /// value.
        /// </summary>
        [ProtoMember(2, Name = @"operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private global::Core.Protobuf.Server.Common.ProtoCSPayloadType? __pbn__PayloadType;

    }
}
