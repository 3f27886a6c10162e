/*
 * Wire contract for the reply to a by-id log record request, wrapping a single required
 * ProtoCIDLogRecord in field 2.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDLogRecordByIdRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension extensionData;
        private ProtoCHPayloadType? payloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates the extension store in extensionData only when createIfMissing is true; it
            // keeps fields from the wire that this contract does not recognise.
            return Extensible.GetExtensionObject(ref extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_LOG_RECORD_BY_ID_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => payloadType ?? ProtoCHPayloadType.CID_LOG_RECORD_BY_ID_RES;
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

        [ProtoMember(2, Name = "logRecord", IsRequired = true)]
        public ProtoCIDLogRecord LogRecord { get; set; }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Passes the nested record to the builder as a single property rather than listing its
            // fields here.
            protoLogger
                .Property(LogRecord);
        }
    }
}
