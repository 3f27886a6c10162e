/*
 * Requests log records between two timestamps as a protobuf-net message. Both timestamps are
 * required and always serialized. The payload type is written only when assigned and otherwise
 * reads as the log record request value. Unlike the history requests, it carries no trader id, and
 * it logs its timestamps with the plain Property call rather than TimestampProperty.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoLogRecordListReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_LOG_RECORD_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_LOG_RECORD_LIST_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Field numbers 2 and 3 belong to the wire contract; changing them makes existing encoded
        /// messages decode into the wrong fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"fromTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FromTimestamp { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"toTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ToTimestamp { get; set; }

        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)this.PayloadType;
        /// <summary>
        /// Both timestamps are handed to the builder as raw longs through Property.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(FromTimestamp, nameof(FromTimestamp))
            .Property(ToTimestamp, nameof(ToTimestamp));
    }
}
