/*
 * Returns a page of log records as a protobuf-net message. The record list is created with the
 * object and filled in place when decoding. HasMore is a required plain bool, so it is written on
 * every serialization, false included. The debugger display and the explicit logging member both
 * surface HasMore and the records.
 */
using ProtoBuf;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [System.Diagnostics.DebuggerDisplay("HasMore:{HasMore};LogRecord:{LogRecord};PayloadType:{PayloadType}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoLogRecordListRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_LOG_RECORD_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_LOG_RECORD_LIST_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [global::ProtoBuf.ProtoMember(2, Name = @"logRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ProtoLogRecord> LogRecord { get; } = new List<ProtoLogRecord>();

        /// <summary>
        /// Unlike the optional HasMore in the history responses, this has no nullable backing
        /// field, so it cannot be marked unset and has no ShouldSerialize method.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"hasMore", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool HasMore { get; set; }

        /// <summary>
        /// Reachable only through ILoggableProtoObject. HasMore is logged without a presence flag
        /// because it cannot be unset.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(HasMore, nameof(HasMore))
            .ListProperty(LogRecord, nameof(LogRecord));

        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }
}
