/*
 * Returns the server settings as a protobuf-net message holding a payload type and a repeated list
 * of settings. The list is created with the object and filled in place on decoding, so it is never
 * null. The payload type falls back to the server settings response value when unset. Log hands
 * the whole list to the builder with an explicit option.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoServerSettingsRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SERVER_SETTINGS_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SERVER_SETTINGS_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [global::ProtoBuf.ProtoMember(2, Name = @"serverSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ProtoServerSetting> ServerSetting { get; } = new List<ProtoServerSetting>();
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)this.PayloadType;
        /// <summary>
        /// Passes ListPropertyOptions.LogAll, which the other list responses in this namespace do
        /// not, so changing that option here affects only this message's log output.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .ListProperty(ServerSetting, nameof(ServerSetting), ListPropertyOptions.LogAll);
    }
}
