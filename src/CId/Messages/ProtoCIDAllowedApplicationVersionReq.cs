/*
 * Defines the wire contract for a request that carries one required application identifier. It is
 * tagged with its own payload type so the receiver can dispatch it. When unset, the payload type
 * falls back to this request's constant, and protobuf-net calls ShouldSerializePayloadType to
 * decide whether field 1 is written.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDAllowedApplicationVersionReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension extensionData;
        private ProtoCHPayloadType? payloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates the extension store in extensionData only when createIfMissing is true.
            // Fields read off the wire that this contract does not know are kept there.
            return Extensible.GetExtensionObject(ref extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_ALLOWED_APPLICATION_VERSION_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => payloadType ?? ProtoCHPayloadType.CID_ALLOWED_APPLICATION_VERSION_REQ;
            set => payloadType = value;
        }

        public bool ShouldSerializePayloadType()
        {
            return payloadType.HasValue;
        }

        public void ResetPayloadType()
        {
            payloadType = null;
        }

        [ProtoMember(2, Name = "applicationId", IsRequired = true)]
        public string ApplicationId { get; set; }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(ApplicationId);
        }
    }
}
