/*
 * Request asking for one legal entity by its id, serialized with protobuf-net; it exposes its
 * payload type as a uint and logs only the id.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoGetLegalEntityByIdReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_LEGAL_ENTITY_BY_ID_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_LEGAL_ENTITY_BY_ID_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"legalEntityId")]
        public long LegalEntityId { get; set; }

        /// <summary>
        /// The checked cast throws OverflowException for an enum value outside the uint range.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        /// <summary>
        /// This method is public rather than an explicit implementation, so Log can be called on
        /// the class directly as well as through ILoggableProtoObject.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(LegalEntityId, nameof(LegalEntityId));
        }
    }
}
