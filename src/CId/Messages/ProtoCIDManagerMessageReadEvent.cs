/*
 * Defines an event message reporting, for one user id, broker name and region id, an unread count
 * and the id of the last read message. Every data field is a plain required property with no
 * backing field or ShouldSerialize method, so each is written even when 0 and an absent value
 * cannot be told from 0 after reading. Only the payload type is optional, defaulting to
 * CID_MANAGER_MESSAGE_READ_EVENT.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay("BrokerName:{BrokerName};LastReadMessageId:{LastReadMessageId};PayloadType:{PayloadType};RegionId:{RegionId};UnreadCount:{UnreadCount};UserId:{UserId}")]
    public class ProtoCIDManagerMessageReadEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_MESSAGE_READ_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_MESSAGE_READ_EVENT;
            set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
        }

        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;

        public void ResetPayloadType()
        {
            this.__pbn__PayloadType = new ProtoCHPayloadType?();
        }

        [ProtoMember(2, Name = "userId", IsRequired = true)]
        public long UserId { get; set; }

        [ProtoMember(3, Name = "brokerName", IsRequired = true)]
        public string BrokerName { get; set; }

        /// <summary>
        /// Required here, whereas the delete requests carry the region id as an optional field; a
        /// value of 0 is still written.
        /// </summary>
        [ProtoMember(4, Name = "regionId", IsRequired = true)]
        public long RegionId { get; set; }

        [ProtoMember(5, Name = "unreadCount", IsRequired = true)]
        public long UnreadCount { get; set; }

        [ProtoMember(6, Name = "lastReadMessageId", IsRequired = true)]
        public long LastReadMessageId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Logs all five data fields in alphabetical order, without set flags because each is
            // required.
            builder.Property(this.BrokerName, "BrokerName")
                .Property(this.LastReadMessageId, "LastReadMessageId")
                .Property(this.RegionId, "RegionId")
                .Property(this.UnreadCount, "UnreadCount")
                .Property(this.UserId, "UserId");
        }

        uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
