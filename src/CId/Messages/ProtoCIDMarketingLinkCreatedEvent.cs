/*
 * Event announcing a created marketing link, wrapping a full ProtoCIDMarketingLink under required
 * tag 2 and an obsolete optional PlantId string under tag 3. PlantId follows the nullable-backing
 * pattern, so its presence is tracked separately from its value, and Log passes that presence to
 * the logger.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDMarketingLinkCreatedEvent : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_MARKETING_LINK_CREATED_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_MARKETING_LINK_CREATED_EVENT; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(2, Name = @"link", IsRequired = true)]
        public ProtoCIDMarketingLink Link { get; set; }
        /// <summary>
        /// Still mapped to tag 3 despite the Obsolete attribute, so the field keeps being read and
        /// written; an unset value reads as "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"plantId")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::System.Obsolete]
        public string PlantId
        {
            get { return __pbn__PlantId ?? ""; }
            set { __pbn__PlantId = value; }
        }
        public bool ShouldSerializePlantId() => __pbn__PlantId != null;
        public void ResetPlantId() => __pbn__PlantId = null;
        private string __pbn__PlantId;
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // The nested Link goes to the logger as one property. PlantId is passed together with
            // ShouldSerializePlantId, which gives the logger unset versus empty.
            protoLogger.Property(Link, nameof(Link))
                .Property(PlantId, ShouldSerializePlantId(), nameof(PlantId));
        }
    }
}
