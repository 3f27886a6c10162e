/*
 * Protobuf-net request that names a single order through OrderId in required field 2. PayloadType
 * defaults to PROTO_GET_ORDER_ACTION_IP_REQ and is written only when assigned.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoGetOrderActionIPReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GET_ORDER_ACTION_IP_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_ORDER_ACTION_IP_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The field is required, so it is written even when it holds 0, the value a new instance
        /// has until OrderId is set.
        /// </summary>
        [ProtoMember(2, Name = @"orderId", IsRequired = true)]
        public long OrderId { get; set; }

        /// <summary>
        /// The checked cast throws OverflowException if the enum value cannot be represented as
        /// uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger) =>
            protoLogger.Property(OrderId, "OrderId");
    }
}
