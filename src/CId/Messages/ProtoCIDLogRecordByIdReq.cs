/*
 * Wire contract for a request that fetches one log record by its 64-bit identifier. The identifier
 * is required, so it is written even when it is 0. The payload type is written only when
 * explicitly assigned and otherwise reads as this request's constant.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDLogRecordByIdReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension extensionData;
        private ProtoCHPayloadType? payloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_LOG_RECORD_BY_ID_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => payloadType ?? ProtoCHPayloadType.CID_LOG_RECORD_BY_ID_REQ;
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

        [ProtoMember(2, Name = "logRecordId", IsRequired = true)]
        public long LogRecordId { get; set; }

        /// <summary>
        /// The checked conversion throws OverflowException rather than wrapping if the enum value
        /// lies outside the uint range.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(LogRecordId);
        }
    }
}
