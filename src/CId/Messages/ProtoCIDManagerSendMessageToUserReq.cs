/*
 * Carries the CID_MANAGER_SEND_MESSAGE_TO_USER_REQ request as a protobuf-net contract: after the
 * payload type come the required UserId and Text, then the optional BrokerName, FileId, RegionId
 * and Channel in fields 4 to 7. Required fields are plain auto-properties that are always written.
 * Optional ones use nullable backing fields with ShouldSerialize and Reset methods, so an unset
 * field stays off the wire. Log reports BrokerName, Text and UserId to the shared builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    public class ProtoCIDManagerSendMessageToUserReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_SEND_MESSAGE_TO_USER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_SEND_MESSAGE_TO_USER_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// IsRequired means UserId is written even when it is 0, so a reader always receives the
        /// field.
        /// </summary>
        [ProtoMember(2, Name = "userId", IsRequired = true)]
        public long UserId { get; set; }
        /// <summary>
        /// Required like UserId; default! leaves it null until assigned.
        /// </summary>
        [ProtoMember(3, Name = "text", IsRequired = true)]
        public string Text { get; set; } = default!;
        [ProtoMember(4, Name = "brokerName")]
        [DefaultValue("")]
        public string BrokerName
        {
            get => __pbn__BrokerName ?? "";
            set => __pbn__BrokerName = value;
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;
        private string? __pbn__BrokerName;
        /// <summary>
        /// FileId and RegionId read 0 when unset. Only their ShouldSerialize methods show whether a
        /// 0 was assigned and will be sent.
        /// </summary>
        [ProtoMember(5, Name = "fileId")]
        public long FileId
        {
            get => __pbn__FileId ?? default(long);
            set => __pbn__FileId = value;
        }
        public bool ShouldSerializeFileId() => __pbn__FileId != null;
        public void ResetFileId() => __pbn__FileId = null;
        private long? __pbn__FileId;
        [ProtoMember(6, Name = "regionId")]
        public long RegionId
        {
            get => __pbn__RegionId ?? default(long);
            set => __pbn__RegionId = value;
        }
        public bool ShouldSerializeRegionId() => __pbn__RegionId != null;
        public void ResetRegionId() => __pbn__RegionId = null;
        private long? __pbn__RegionId;
        /// <summary>
        /// Unset reads as ""; ResetChannel clears it back to unset, so it is not written.
        /// </summary>
        [ProtoMember(7, Name = "channel")]
        [DefaultValue("")]
        public string Channel
        {
            get => __pbn__Channel ?? "";
            set => __pbn__Channel = value;
        }
        public bool ShouldSerializeChannel() => __pbn__Channel != null;
        public void ResetChannel() => __pbn__Channel = null;
        private string? __pbn__Channel;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        /// <summary>
        /// BrokerName is optional, so it goes with its set-flag; Text and UserId are required and
        /// go without one.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(BrokerName, ShouldSerializeBrokerName(), "BrokerName")
                .Property(Text, "Text")
                .Property(UserId, "UserId");
        }
    }
}
