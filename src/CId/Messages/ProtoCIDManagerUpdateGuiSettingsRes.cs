/*
 * Wire contract for the reply to a settings update, returning a single required CurrentVersion
 * string under its own payload type.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDManagerUpdateGuiSettingsRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension extensionData;
        private ProtoCHPayloadType? payloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_MANAGER_UPDATE_GUI_SETTINGS_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => payloadType ?? ProtoCHPayloadType.CID_MANAGER_UPDATE_GUI_SETTINGS_RES;
            // Assigning any value, including the default constant, sets payloadType, so
            // ShouldSerializePayloadType becomes true and field 1 is written.
            set => payloadType = value;
        }

        public bool ShouldSerializePayloadType()
        {
            return payloadType.HasValue;
        }

        public void ResetPayloadType()
        {
            // After a reset the getter again returns CID_MANAGER_UPDATE_GUI_SETTINGS_RES, and the
            // field is left out when serialized.
            payloadType = null;
        }

        [ProtoMember(2, Name = "currentVersion", IsRequired = true)]
        public string CurrentVersion { get; set; }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(CurrentVersion);
        }
    }
}
