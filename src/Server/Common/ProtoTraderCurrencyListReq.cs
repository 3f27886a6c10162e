/*
 * Request carrying its payload type and a required product id string. The payload type reads as
 * this request's constant until set, and is only serialized once set. The explicit
 * ILoggableProtoObject.Log writes the product id. DebuggerDisplay shows both values.
 */
using ProtoBuf;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};ProductId:{ProductId}")]
    public class ProtoTraderCurrencyListReq : IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
    {
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_TRADER_CURRENCY_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_CURRENCY_LIST_REQ; }
            set { __pbn__PayloadType = value; }
        }
        
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        private ProtoCSPayloadType? __pbn__PayloadType;

        /// <summary>
        /// IsRequired makes protobuf-net always write tag 2. Nothing in this class assigns a value,
        /// so the sender must set it.
        /// </summary>
        [ProtoMember(2, Name = "productId", IsRequired = true)]
        public string ProductId { get; set; }

        void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder.Property(ProductId, nameof(ProductId));
        }

        /// <summary>
        /// Converts the enum to uint under checked, so a negative value throws OverflowException
        /// instead of wrapping.
        /// </summary>
        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
