/*
 * Describes a request message, serialized with protobuf-net, that carries one ProtoCrudOperation
 * together with a ProtoGroup. It is stamped with the PROTO_CRUD_GROUP_REQ payload type so a reader
 * can tell it apart from other messages, and Log lists its two body fields.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoCrudGroupReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null until the payload type is set. ShouldSerializePayloadType checks this null, so it
        /// keeps field 1 off the wire, while the getter still reports PROTO_CRUD_GROUP_REQ.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_GROUP_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_GROUP_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        [ProtoMember(3, Name = "group", IsRequired = true)]
        public ProtoGroup Group { get; set; }

        /// <summary>
        /// Gives the enum's numeric value to code that sees only IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(this.Operation, "Operation")
                .Property(this.Group, "Group");
        }
    }
}
