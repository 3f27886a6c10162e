/*
 * Defines the protobuf-net request that names a trader and two order IDs in fields 2 to 4, next to
 * the payload type in field 1. The payload type falls back to PROTO_DEALER_LINK_OCO_ORDERS_REQ
 * when never set and is mirrored as a uint for IHasPayloadType. The three IDs are the only values
 * passed to the log builder.
 */
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("OrderId1:{OrderId1};OrderId2:{OrderId2};PayloadType:{PayloadType};TraderId:{TraderId}")]
    public class ProtoDealerLinkOCOOrdersReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_DEALER_LINK_OCO_ORDERS_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DEALER_LINK_OCO_ORDERS_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType()
        {
            return __pbn__PayloadType != null;
        }

        public void ResetPayloadType()
        {
            __pbn__PayloadType = (ProtoCSPayloadType?)null;
        }

        private ProtoCSPayloadType? __pbn__PayloadType;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds 0, so a zero trader ID
        /// still goes on the wire; the same holds for both order IDs below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"traderId", IsRequired = true)]
        public long TraderId { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"orderId1", IsRequired = true)]
        public long OrderId1 { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"orderId2", IsRequired = true)]
        public long OrderId2 { get; set; }

        /// <summary>
        /// This is an explicit implementation, so Log can be called only through an
        /// ILoggableProtoObject reference, never on the class type directly.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(OrderId1, nameof(OrderId1))
                .Property(OrderId2, nameof(OrderId2))
                .Property(TraderId, nameof(TraderId));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
