/*
 * Describes the response to a manager operation as a protobuf-net message. It carries the
 * operation and the affected manager's numeric id, with PROTO_CRUD_MANAGER_RES as its default
 * payload type.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("ManagerId:{ManagerId};Operation:{Operation};PayloadType:{PayloadType}")]
    public class ProtoCrudManagerRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Holds fields read from the wire that this contract does not declare, so they can be
        /// written back out. GetExtensionObject creates it only when createIfMissing asks.
        /// </summary>
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_MANAGER_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_MANAGER_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        [ProtoMember(3, Name = "managerId", IsRequired = true)]
        public long ManagerId { get; set; }

        /// <summary>
        /// Implemented explicitly, so it is reached only through an ILoggableProtoObject reference.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(this.ManagerId, "ManagerId")
                .Property(this.Operation, "Operation");
        }

        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }
}
