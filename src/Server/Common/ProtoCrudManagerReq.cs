/*
 * Describes a request message, serialized with protobuf-net, that applies one ProtoCrudOperation
 * to a ProtoManager. Its payload type defaults to PROTO_CRUD_MANAGER_REQ, and Log reports the
 * manager before the operation.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoCrudManagerReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_MANAGER_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_MANAGER_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Starts as PROTO_CREATE and is required, so it is put on the wire even when left at that
        /// value.
        /// </summary>
        [ProtoMember(2, Name = "operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        [ProtoMember(3, Name = "manager", IsRequired = true)]
        public ProtoManager Manager { get; set; }

        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;

        /// <summary>
        /// Public here, so callers can log without casting to ILoggableProtoObject. Only the body
        /// fields go to the builder, not the payload type.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(this.Manager, "Manager")
                .Property(this.Operation, "Operation");
        }
    }
}
