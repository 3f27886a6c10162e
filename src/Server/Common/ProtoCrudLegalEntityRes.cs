/*
 * Defines the protobuf-net contract for the reply to a legal-entity CRUD request, echoing the
 * operation and returning only the entity's numeric id rather than the whole entity. Tag 1 is
 * written only after PayloadType has been assigned. Tags 2 and 3 are required and always written,
 * and the explicit interface members hand the same values to logging and to payload-type dispatch.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("EntityId:{EntityId};Operation:{Operation};PayloadType:{PayloadType}")]
    public class ProtoCrudLegalEntityRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_LEGAL_ENTITY_RES)]
        public ProtoCSPayloadType PayloadType
        {
            // Unassigned, this yields PROTO_CRUD_LEGAL_ENTITY_RES, and ShouldSerializePayloadType
            // then returns false, so tag 1 is left off the wire.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_LEGAL_ENTITY_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = @"operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        [ProtoMember(3, Name = @"entityId", IsRequired = true)]
        public long EntityId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(EntityId, nameof(EntityId))
                .Property(Operation, nameof(Operation));
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
