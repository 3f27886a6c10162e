/*
 * Wire contract for the settings reply: a required version string and a required byte array
 * carrying the settings content, both inside the usual payload-typed envelope.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDManagerGuiSettingsRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension extensionData;
        private ProtoCHPayloadType? payloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_MANAGER_GUI_SETTINGS_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => payloadType ?? ProtoCHPayloadType.CID_MANAGER_GUI_SETTINGS_RES;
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

        [ProtoMember(2, Name = "currentVersion", IsRequired = true)]
        public string CurrentVersion { get; set; }

        /// <summary>
        /// Kept as raw bytes; this class neither parses nor validates the content, so any structure
        /// is defined by whoever produces and consumes it.
        /// </summary>
        [ProtoMember(3, Name = "guiSettings", IsRequired = true)]
        public byte[] GuiSettings { get; set; }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        
        public void Log(IProtoLogBuilder protoLogger)
        {
            // Both required fields are logged, and GuiSettings goes to the builder as the raw byte
            // array.
            protoLogger
                .Property(CurrentVersion)
                .Property(GuiSettings);
        }
    }
}
