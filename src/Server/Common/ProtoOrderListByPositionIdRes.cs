/*
 * Response listing orders for a position: a list of ProtoOrder and a required HasMore flag, tagged
 * with PROTO_ORDER_LIST_BY_POSITION_ID_RES. It mirrors ProtoDealListByPositionIdRes, with orders
 * in place of deals. It exposes Log and the uint payload type only through explicit interface
 * members.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;


namespace Core.Protobuf.Server.Common
{
    [DebuggerDisplay("HasMore:{HasMore};Order:{Order};PayloadType:{PayloadType}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoOrderListByPositionIdRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_ORDER_LIST_BY_POSITION_ID_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ORDER_LIST_BY_POSITION_ID_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The list is always non-null and getter-only. Deserialized orders are appended to it, and
        /// an empty list adds nothing to the message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = "order")]
        public List<ProtoOrder> Order { get; }
            = new List<ProtoOrder>();

        /// <summary>
        /// Required, so false is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = "hasMore", IsRequired = true)]
        public bool HasMore { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // HasMore is logged first, then the orders with ListPropertyOptions.None.
            builder
                .Property(HasMore, nameof(HasMore))
                .ListProperty(Order, nameof(Order), ListPropertyOptions.None)
                ;
        }
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
