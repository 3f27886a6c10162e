/*
 * Defines a protobuf-net message with the payload type in field 1 and a trader ID and two order
 * IDs in fields 2 to 4, using PROTO_DEALER_UNLINK_OCO_ORDERS_REQ as its fallback payload type.
 * ResetPayloadType clears the backing field, so the getter returns the fallback again and the
 * field is skipped on write. The explicit uint property gives IHasPayloadType the enum's numeric
 * value.
 */
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("OrderId1:{OrderId1};OrderId2:{OrderId2};PayloadType:{PayloadType};TraderId:{TraderId}")]
    public class ProtoDealerUnLinkOCOOrdersReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_DEALER_UNLINK_OCO_ORDERS_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            // Setting PayloadType to any value, even this same default, makes
            // ShouldSerializePayloadType return true, so field 1 is written from then on until
            // ResetPayloadType is called.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DEALER_UNLINK_OCO_ORDERS_REQ;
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
        /// All three IDs are plain longs marked IsRequired, so an ID that was never assigned cannot
        /// be told apart from 0 and is serialized as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"traderId", IsRequired = true)]
        public long TraderId { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"orderId1", IsRequired = true)]
        public long OrderId1 { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"orderId2", IsRequired = true)]
        public long OrderId2 { get; set; }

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
