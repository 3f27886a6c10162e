/*
 * Event message that links or unlinks two orders by id, serialized with protobuf-net. All three
 * body fields are required, so both ids and the Linked flag are always written, including a false
 * flag or a 0 id, and none of them needs a nullable backing field. Log is public and lists Linked
 * before the two ids.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Server sends this event when two matched pending orders are associated with oco client id.
    /// </summary>
    [ProtoContract()]
    public class ProtoOCOOrdersLinkageEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_OCO_ORDERS_LINKAGE_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_OCO_ORDERS_LINKAGE_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = @"orderId1", IsRequired = true)]
        public ulong OrderId1 { get; set; }

        [ProtoMember(3, Name = @"orderId2", IsRequired = true)]
        public ulong OrderId2 { get; set; }

        /// <summary>
        /// Because it is required, false is sent explicitly rather than left off, so a receiver
        /// always gets an actual value for the flag.
        /// </summary>
        [ProtoMember(4, Name = @"linked", IsRequired = true)]
        public bool Linked { get; set; }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger) =>
            protoLogger.Property(Linked, "Linked")
                .Property(OrderId1, "OrderId1")
                .Property(OrderId2, "OrderId2");
    }
}
