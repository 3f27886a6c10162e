/*
 * Wire contract for writing GUI settings back. It names the broker and settings type, and carries
 * the new settings bytes and a required OldVersion string. RegionId follows the same nullable
 * pattern as in the settings request: an absent region reads as 0, and ShouldSerializeRegionId
 * decides whether field 6 is written. All the other fields are required and written on every
 * serialization.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDManagerUpdateGuiSettingsReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension extensionData;
        private ProtoCHPayloadType? payloadType;
        /// <summary>
        /// Null until assigned; ResetRegionId sets it back to null so that field 6 is omitted
        /// again.
        /// </summary>
        private long? regionId;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_MANAGER_UPDATE_GUI_SETTINGS_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => payloadType ?? ProtoCHPayloadType.CID_MANAGER_UPDATE_GUI_SETTINGS_REQ;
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

        [ProtoMember(2, Name = "brokerName", IsRequired = true)]
        public string BrokerName { get; set; }

        [ProtoMember(3, Name = "settingsType", IsRequired = true)]
        public ProtoCIDGuiSettingsType SettingsType { get; set; }

        /// <summary>
        /// Required on the wire; the class imposes no limit on its size or format.
        /// </summary>
        [ProtoMember(4, Name = "guiSettings", IsRequired = true)]
        public byte[] GuiSettings { get; set; }

        [ProtoMember(5, Name = "oldVersion", IsRequired = true)]
        public string OldVersion { get; set; }
        
        [ProtoMember(6, Name = "regionId")]
        public long RegionId
        {
            get => regionId.GetValueOrDefault();
            set => regionId = value;
        }

        public bool ShouldSerializeRegionId()
        {
            return regionId.HasValue;
        }

        public void ResetRegionId()
        {
            regionId = null;
        }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Logs the settings bytes as well. The region is logged with its presence flag so that
            // an absent region and region 0 can be told apart.
            protoLogger
                .Property(BrokerName)
                .Property(GuiSettings)
                .Property(OldVersion)
                .Property(RegionId, ShouldSerializeRegionId())
                .Property(SettingsType);
        }
    }
}
