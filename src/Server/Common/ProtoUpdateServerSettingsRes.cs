/*
 * Acknowledges a server settings update with a protobuf-net message whose only field is its
 * payload type tag. The tag falls back to the settings update reply value when unset, and presence
 * is tracked in a nullable backing field. Unlike the other messages here, this class does not
 * implement ILoggableProtoObject.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoUpdateServerSettingsRes : IExtensible, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_UPDATE_SERVER_SETTINGS_RES)]
        public ProtoCSPayloadType PayloadType
        {
            // The message still reports its own tag when field 1 is absent or has been reset.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UPDATE_SERVER_SETTINGS_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// This gives interface callers the same tag as an unsigned number.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private global::Core.Protobuf.Server.Common.ProtoCSPayloadType? __pbn__PayloadType;

    }
}
