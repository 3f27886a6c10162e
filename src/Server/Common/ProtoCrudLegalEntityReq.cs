/*
 * Defines the protobuf-net wire contract for a request that pairs a legal entity with the CRUD
 * operation to apply to it. While reading and writing, protobuf-net keeps unrecognised tags in the
 * extension slot, calls ShouldSerializePayloadType to decide whether tag 1 is written, and always
 * writes tags 2 and 3. The same data reaches the messaging layer through the explicit
 * ILoggableProtoObject and IHasPayloadType implementations.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("Entity:{Entity};Operation:{Operation};PayloadType:{PayloadType}")]
    public class ProtoCrudLegalEntityReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        /// <summary>
        /// Holds fields that protobuf-net met while reading but that have no member here, so they
        /// stay attached to the object.
        /// </summary>
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_LEGAL_ENTITY_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            // An unassigned field reads back as this message's own payload type, so a newly built
            // request identifies itself without any setup.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_LEGAL_ENTITY_REQ;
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

        /// <summary>
        /// Exposes the enum as a raw uint for code that dispatches on payload numbers; it follows
        /// the same fallback as the public property.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
