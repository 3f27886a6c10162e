/*
 * Describes the protobuf-net response to a trader operation, made up of the operation and the
 * trader's numeric id. PROTO_CRUD_TRADER_RES is its default payload type. Log and the
 * IHasPayloadType view are explicit interface members, so they are reached only through those
 * interfaces.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};TraderId:{TraderId}")]
    public class ProtoCrudTraderRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Backing store for PayloadType. ResetPayloadType returns it to null, after which the
        /// getter again reports PROTO_CRUD_TRADER_RES and the field is no longer written.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_TRADER_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_TRADER_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        [ProtoMember(3, Name = "traderId", IsRequired = true)]
        public long TraderId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(this.Operation, "Operation")
                .Property(this.TraderId, "TraderId");
        }

        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }
}
