/*
 * Describes the response to a group operation as a protobuf-net message. It echoes the operation
 * and carries the group's numeric id. It may also carry the group itself, which has no IsRequired
 * flag and can be left null. The payload type defaults to PROTO_CRUD_GROUP_RES.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("Group:{Group};GroupId:{GroupId};Operation:{Operation};PayloadType:{PayloadType}")]
    public class ProtoCrudGroupRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_GROUP_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_GROUP_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        /// <summary>
        /// Required, so protobuf-net writes it even when it is 0, the value a new instance holds
        /// until the id is assigned.
        /// </summary>
        [ProtoMember(3, Name = "groupId", IsRequired = true)]
        public long GroupId { get; set; }

        [ProtoMember(4, Name = "group")]
        public ProtoGroup Group { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(this.Group, "Group")
                .Property(this.GroupId, "GroupId")
                .Property(this.Operation, "Operation");
        }

        /// <summary>
        /// Explicit interface member: code holding only IHasPayloadType gets the enum as a raw
        /// number. That number is PROTO_CRUD_GROUP_RES's value when nothing was set.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }
}
