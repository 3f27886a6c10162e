/*
 * Carries a request for one trader's balance history between two timestamps as a protobuf-net
 * message. Optional fields keep nullable backing fields so that an unassigned value can be told
 * apart from a zero, and their ShouldSerialize/Reset pairs let protobuf-net skip or clear them.
 * The two timestamps are required and are always written. The payload type reads back as the
 * balance history request value when it was never set, and the IHasPayloadType view exposes it as
 * a uint.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoBalanceHistoryListReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Server.Interfaces.IProtoPerTraderListRequest, Core.Protobuf.Server.Interfaces.IProtoHistoryListReq, Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Holds fields that protobuf-net does not recognise, so they survive a read and a
        /// re-write; it is created only when GetExtensionObject is called with createIfMissing
        /// true.
        /// </summary>
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_BALANCE_HISTORY_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_BALANCE_HISTORY_LIST_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// When unset, this reads as 0 and is not written. An explicit 0 fills the backing field,
        /// so ShouldSerializeTraderId becomes true and 0 goes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"traderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TraderId { get { return __pbn__TraderId.GetValueOrDefault(); } set { __pbn__TraderId = value; } }
        public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
        public void ResetTraderId() => __pbn__TraderId = null;
        private long? __pbn__TraderId;

        /// <summary>
        /// TwosComplement is a plain varint, so a negative value here costs ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"fromTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FromTimestamp { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"toTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ToTimestamp { get; set; }

        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)this.PayloadType;
        public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
            .TimestampProperty(ToTimestamp, nameof(ToTimestamp))
            .Property(TraderId, ShouldSerializeTraderId(), nameof(TraderId));
    }
}
