/*
 * Requests combined deals between two timestamps, as a protobuf-net message. Both bounds are
 * required longs, so they are written on every serialization even when zero. The payload type uses
 * the nullable pattern for optional fields. Logging goes through the explicit ILoggableProtoObject
 * implementation, so it can be called only through that interface.
 */
using Core.Protobuf.Common;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("FromTimestamp:{FromTimestamp};PayloadType:{PayloadType};ToTimestamp:{ToTimestamp}")]
    public class ProtoCombinedDealListReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_COMBINED_DEAL_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_COMBINED_DEAL_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Nothing in this class checks that FromTimestamp is not later than ToTimestamp.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"fromTimestamp")]
        public long FromTimestamp { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"toTimestamp")]
        public long ToTimestamp { get; set; }

        /// <summary>
        /// Both bounds go through TimestampProperty rather than Property, so the builder gets them
        /// as timestamps, not as bare numbers.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
                .TimestampProperty(ToTimestamp, nameof(ToTimestamp));

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

    }
}
