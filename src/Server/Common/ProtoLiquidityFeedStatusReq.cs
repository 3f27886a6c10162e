/*
 * Carries a request that names one liquidity feed by its numeric id, as a protobuf-net contract
 * with the message type in field 1 and the feed id in field 2. The PayloadType getter falls back
 * to the request type when nothing was assigned. The explicit IHasPayloadType member exposes that
 * same value as a uint for callers that dispatch by number.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using ProtoBuf;
    using System.ComponentModel;
    using System.Diagnostics;
    
    [ProtoContract]
    [DebuggerDisplay("LiquidityFeedId:{LiquidityFeedId};PayloadType:{PayloadType}")]
    public class ProtoLiquidityFeedStatusReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null means the type was never set; the getter then answers the default, and
        /// ShouldSerializePayloadType keeps field 1 off the wire.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
        
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_LIQUIDITY_FEED_STATUS_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get
            {
                return this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_LIQUIDITY_FEED_STATUS_REQ;
            }
            set
            {
                this.__pbn__PayloadType = value;
            }
        }

        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = null;

        [ProtoMember(2, Name = "liquidityFeedId", IsRequired = true)]
        public long LiquidityFeedId { get; set; }
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property<long>(this.LiquidityFeedId, "LiquidityFeedId");
        }
        uint IHasPayloadType.PayloadType => (uint)(this.PayloadType);
    }
}
