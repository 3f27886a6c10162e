/*
 * Response returning a single legal entity as a nested message next to the payload type,
 * serialized with protobuf-net.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoGetLegalEntityByIdRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_LEGAL_ENTITY_BY_ID_RES)]
        public ProtoCSPayloadType PayloadType
        {
            // Falls back to this message's own type when unset, so an instance read from a message
            // that left out field 1 still reports PROTO_GET_LEGAL_ENTITY_BY_ID_RES.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_LEGAL_ENTITY_BY_ID_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"legalEntity")]
        public ProtoLegalEntity LegalEntity { get; set; }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(LegalEntity, nameof(LegalEntity));
        }
    }
}
