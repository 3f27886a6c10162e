/*
 * Wire contract for the reply to the allowed-version request, carrying an optional version string
 * alongside the payload type. Both optional fields use nullable backing fields, so "never set"
 * stays distinct from a default value. Each has a ShouldSerialize and Reset pair that protobuf-net
 * picks up by naming convention.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDAllowedApplicationVersionRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension extensionData;
        private ProtoCHPayloadType? payloadType;
        private string applicationVersion;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_ALLOWED_APPLICATION_VERSION_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => payloadType ?? ProtoCHPayloadType.CID_ALLOWED_APPLICATION_VERSION_RES;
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

        [ProtoMember(2, Name = "applicationVersion"), DefaultValue("")]
        public string ApplicationVersion
        {
            // Reads as "" when unset, so callers never see null, while
            // ShouldSerializeApplicationVersion still reports false in that case.
            get => applicationVersion ?? "";
            set => applicationVersion = value;
        }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Logged first because ApplicationVersion alone reads "" both when unset and when
            // explicitly set to an empty string.
            protoLogger.Property(ShouldSerializeApplicationVersion());
            protoLogger.Property(ApplicationVersion);
        }

        public bool ShouldSerializeApplicationVersion()
        {
            return applicationVersion != null;
        }

        public void ResetApplicationVersion()
        {
            // Clearing to null means the field is omitted on the next serialization and the getter
            // returns "" again.
            applicationVersion = null;
        }
    }
}
