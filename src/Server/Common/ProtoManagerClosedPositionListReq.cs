/*
 * Describes a manager's request for closed positions in a time range, optionally limited to one
 * trader. It also implements the per-trader list and history list interfaces, so it can be handled
 * through either of them. Log writes the trader id and then both bounds as timestamps.
 */
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;
using ProtoBuf;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoManagerClosedPositionListReq : IExtensible, IHasPayloadType, ILoggableProtoObject, IProtoPerTraderListRequest, IProtoHistoryListReq
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_CLOSED_POSITION_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_CLOSED_POSITION_LIST_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"fromTimestamp", IsRequired = true)]
        public long FromTimestamp { get; set; }

        [ProtoMember(3, Name = @"toTimestamp", IsRequired = true)]
        public long ToTimestamp { get; set; }

        /// <summary>
        /// Null means no trader was given, and the getter then reports 0.
        /// </summary>
        private long? __pbn__TraderId;
        [ProtoMember(4, Name = @"traderId")]
        public long TraderId
        {
            get { return __pbn__TraderId ?? default(long); }
            set { __pbn__TraderId = value; }
        }
        /// <summary>
        /// Only a set value is written, so setting TraderId to 0 still emits field 4, while after
        /// ResetTraderId the field is left out; both cases read back as 0.
        /// </summary>
        public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
        public void ResetTraderId() => __pbn__TraderId = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            // Unlike the non-manager request, the bounds go through TimestampProperty rather than
            // plain Property.
            protoLogger
                .Property(TraderId, nameof(TraderId))
                .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
                .TimestampProperty(ToTimestamp, nameof(ToTimestamp));
        }
    }
}
