/*
 * Sends a batch of server settings as one protobuf-net message, tagged as a settings update
 * request. The settings form a repeated field held in a list that exists from construction and has
 * no setter, so callers and the deserializer add entries to that list rather than replacing it. An
 * empty list is valid and sends no settings. Log passes the whole list to the builder.
 */
using System.ComponentModel;
using System.Collections.Generic;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoUpdateServerSettingsReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_UPDATE_SERVER_SETTINGS_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UPDATE_SERVER_SETTINGS_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The list is never null because it is created here and cannot be reassigned.
        /// </summary>
        [ProtoMember(2, Name = @"serverSetting")]
        public List<ProtoServerSetting> ServerSetting { get; } = new List<ProtoServerSetting>();

        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // The whole list goes to the builder with the LogAll option.
            protoLogger.ListProperty(ServerSetting, "ServerSetting", ListPropertyOptions.LogAll);
        }

        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private global::Core.Protobuf.Server.Common.ProtoCSPayloadType? __pbn__PayloadType;

    }
}
