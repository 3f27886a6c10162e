/*
 * Wire contract for a reply that lists log records in field 2 together with a required boolean
 * HasMore in field 3. Because HasMore is required, it is written on every serialization, including
 * when it is false.
 */
using System.Collections.Generic;
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDLogRecordListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension extensionData;
        private ProtoCHPayloadType? payloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_LOG_RECORD_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // When payloadType is null the getter returns CID_LOG_RECORD_LIST_RES, so a freshly
            // built message still reports its own type, though field 1 is then left off the wire.
            get => payloadType ?? ProtoCHPayloadType.CID_LOG_RECORD_LIST_RES;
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

        [ProtoMember(2, Name = "logRecord")]
        public List<ProtoCIDLogRecord> LogRecord { get; } = new List<ProtoCIDLogRecord>();

        [ProtoMember(3, Name = "hasMore", IsRequired = true)]
        public bool HasMore { get; set; }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(HasMore)
                .ListProperty(LogRecord);
        }
    }
}
