using System;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDManagerCountUnreadMessageReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
        private string __pbn__BrokerName;
        private long? __pbn__RegionId;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_MANAGER_COUNT_UNREAD_MESSAGE_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_COUNT_UNREAD_MESSAGE_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        
        [ProtoMember(2, Name = "userId"), Obsolete()]
        public long[] UserId { get; set; }

        [ProtoMember(3, Name = "brokerName"), DefaultValue("")]
        public string BrokerName
        {
            get { return __pbn__BrokerName ?? ""; }
            set { __pbn__BrokerName = value; }
        }
        public bool ShouldSerializeBrokerName() { return __pbn__BrokerName != null; }
        public void ResetBrokerName() { __pbn__BrokerName = null; }

        [ProtoMember(4, Name = "regionId")]
        public long RegionId
        {
            get { return __pbn__RegionId.GetValueOrDefault(); }
            set { __pbn__RegionId = value; }
        }
        public bool ShouldSerializeRegionId() { return __pbn__RegionId != null; }
        public void ResetRegionId() { __pbn__RegionId = null; }

        uint IHasPayloadType.PayloadType
        {
            get { return (uint)this.PayloadType; }
        }

        public void Log(IProtoLogBuilder protoLogger)
        {

            protoLogger
                .Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
                .ListProperty(UserId, nameof(UserId));
        }
    }
}
