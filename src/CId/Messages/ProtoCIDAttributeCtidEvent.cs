using System;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDAttributeCtidEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        private string __pbn__ShortLink;
        private string __pbn__PlantId;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_MANAGER_MARKETING_ATTRIBUTE_CTID_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_MARKETING_ATTRIBUTE_CTID_EVENT; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        [ProtoMember(2, Name = "userId", IsRequired = true)]
        public long UserId { get; set; }
        
        [ProtoMember(3, Name = "shortLink"), DefaultValue("")]
        public string ShortLink
        {
            get { return __pbn__ShortLink ?? ""; }
            set { __pbn__ShortLink = value; }
        }
        public bool ShouldSerializeShortLink() { return __pbn__ShortLink != null; }
        public void ResetShortLink() { __pbn__ShortLink = null; }

        [ProtoMember(4, Name = "plantId"), DefaultValue("")]
        [Obsolete]
        public string PlantId
        {
            get { return __pbn__PlantId ?? ""; }
            set { __pbn__PlantId = value; }
        }
        public bool ShouldSerializePlantId() { return __pbn__PlantId != null; }
        public void ResetPlantId() { __pbn__PlantId = null; }

        uint IHasPayloadType.PayloadType
        {
            get { return (uint)this.PayloadType; }
        }

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(ShortLink, ShouldSerializeShortLink(), nameof(ShortLink))
                .Property(UserId, nameof(UserId));
        }
    }
}
