/*
 * Wire contract for requesting stored GUI settings, identified by a required broker name and
 * settings type plus an optional region. Optional values use nullable backing fields so that
 * "never set" differs from 0. The serializer calls ShouldSerializeRegionId and
 * ShouldSerializePayloadType to decide what to write.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDManagerGuiSettingsReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension extensionData;
        private ProtoCHPayloadType? payloadType;
        /// <summary>
        /// Null means no region was given; a region explicitly set to 0 is kept distinct from that.
        /// </summary>
        private long? regionId;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_MANAGER_GUI_SETTINGS_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => payloadType ?? ProtoCHPayloadType.CID_MANAGER_GUI_SETTINGS_REQ;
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

        [ProtoMember(4, Name = "regionId")]
        public long RegionId
        {
            // Returns 0 when unset, so read ShouldSerializeRegionId to tell an absent region from
            // region 0.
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
            protoLogger
                .Property(BrokerName)
                .Property(RegionId, ShouldSerializeRegionId())
                .Property(SettingsType);
        }
    }
}
