/*
 * Protobuf-net reply carrying ProtoLiquidityFeed entries in field 2 and a payload type in field 1
 * that defaults to PROTO_LIQUIDITY_FEED_LIST_RES. Log writes only the feed list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoLiquidityFeedListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Holds fields unknown to this contract so they survive decoding.
        /// Extensible.GetExtensionObject allocates this storage only when createIfMissing is true.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_LIQUIDITY_FEED_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_LIQUIDITY_FEED_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;


        /// <summary>
        /// Never null, because it is built empty. A reply with no feeds therefore encodes no field
        /// 2 entries.
        /// </summary>
        [ProtoMember(2, Name = @"feed")]
        public List<ProtoLiquidityFeed> Feed { get; } = new List<ProtoLiquidityFeed>();

        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger.ListProperty(Feed, nameof(Feed));
    }
}
