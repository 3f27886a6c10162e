/*
 * Defines the protobuf-net contract for an event that announces a legal entity change, holding the
 * entity and the CRUD operation that was applied to it. Its fields and tags match those of the
 * legal-entity CRUD request, but its default payload type is PROTO_LEGAL_ENTITY_CHANGED_EVENT. Tag
 * 1 is optional and written only after assignment, tags 2 and 3 are always written, and the
 * explicit interface members serve logging and payload-type dispatch.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("Entity:{Entity};Operation:{Operation};PayloadType:{PayloadType}")]
    public class ProtoLegalEntityChangedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [DefaultValue(ProtoCSPayloadType.PROTO_LEGAL_ENTITY_CHANGED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            // A receiver that reads a message without tag 1 still sees the event's own payload
            // type because of this fallback.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_LEGAL_ENTITY_CHANGED_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = @"operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        [ProtoMember(3, Name = @"entity", IsRequired = true)]
        public ProtoLegalEntity Entity { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(Entity, nameof(Entity))
                .Property(Operation, nameof(Operation));
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
