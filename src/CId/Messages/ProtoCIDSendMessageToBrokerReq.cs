/*
 * Carries the CID_SEND_MESSAGE_TO_BROKER_REQ request as a protobuf-net contract: after the payload
 * type come an optional PlantId marked [Obsolete], the required Text, and the optional BrokerName,
 * FileId, Channel and Os in fields 4 to 7. Optional fields keep nullable backing fields whose
 * ShouldSerialize and Reset methods decide whether they are written. Unknown fields are kept in
 * the extension slot. Log reports PlantId, Text, BrokerName and FileId to the shared builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    public class ProtoCIDSendMessageToBrokerReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_SEND_MESSAGE_TO_BROKER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_SEND_MESSAGE_TO_BROKER_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        [ProtoMember(2, Name = "plantId")]
        [DefaultValue("")]
        [Obsolete]
        public string PlantId
        {
            get => __pbn__PlantId ?? "";
            set => __pbn__PlantId = value;
        }
        public bool ShouldSerializePlantId() => __pbn__PlantId != null;
        public void ResetPlantId() => __pbn__PlantId = null;
        private string? __pbn__PlantId;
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
        [ProtoMember(5, Name = "fileId")]
        public long FileId
        {
            // Unset reads 0. FileId = 0 sends the 0, and ResetFileId stops it from being written.
            get => __pbn__FileId ?? default(long);
            set => __pbn__FileId = value;
        }
        public bool ShouldSerializeFileId() => __pbn__FileId != null;
        public void ResetFileId() => __pbn__FileId = null;
        private long? __pbn__FileId;
        [ProtoMember(6, Name = "channel")]
        [DefaultValue("")]
        public string Channel
        {
            get => __pbn__Channel ?? "";
            set => __pbn__Channel = value;
        }
        public bool ShouldSerializeChannel() => __pbn__Channel != null;
        public void ResetChannel() => __pbn__Channel = null;
        private string? __pbn__Channel;
        [ProtoMember(7, Name = "os")]
        [DefaultValue("")]
        public string Os
        {
            get => __pbn__Os ?? "";
            set => __pbn__Os = value;
        }
        public bool ShouldSerializeOs() => __pbn__Os != null;
        public void ResetOs() => __pbn__Os = null;
        private string? __pbn__Os;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        /// <summary>
        /// PlantId goes with its set-flag; Text, BrokerName and FileId are passed by value alone,
        /// so for BrokerName and FileId the builder sees "" or 0 whether or not they were set.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(PlantId, ShouldSerializePlantId(), "PlantId")
                .Property(Text, "Text")
                .Property(BrokerName, "BrokerName")
                .Property(FileId, "FileId");
        }
    }
}
