/*
 * Request to unlink two orders by id: two required long ids plus the PROTO_UNLINK_OCO_ORDERS_REQ
 * payload type. Its fields, field numbers and logging match ProtoLinkOCOOrdersReq exactly, so only
 * the payload type separates the two. That field is sent only when PayloadType was set explicitly.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;


namespace Core.Protobuf.Server.Common
{
    [DebuggerDisplay("OrderId1:{OrderId1};OrderId2:{OrderId2};PayloadType:{PayloadType}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoUnLinkOCOOrdersReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_UNLINK_OCO_ORDERS_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UNLINK_OCO_ORDERS_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Written even when 0, as both ids are required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = "orderId1", IsRequired = true)]
        public long OrderId1 { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = "orderId2", IsRequired = true)]
        public long OrderId2 { get; set; }

        /// <summary>
        /// Logs only the two ids; the payload type is not part of the log output.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(OrderId1, nameof(OrderId1))
                .Property(OrderId2, nameof(OrderId2))
                ;
        }
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
