/*
 * Requests one trader's bonus history over a time window as a protobuf-net message, and also lets
 * that window be set from DateTime values. SetFrom and SetTo pass each DateTime through
 * UnixTimeFormatHelper and store the resulting long in the required timestamp fields, which are
 * always serialized. The trader id and payload type use nullable backing fields, so they are
 * written only once assigned. The payload type falls back to the bonus history request value.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoBonusHistoryListReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Server.Interfaces.IProtoPerTraderListRequest, Core.Protobuf.Server.Interfaces.IProtoHistoryListReq, Core.Protobuf.Common.IRangeable<DateTime>, Core.Protobuf.Common.ILoggableProtoObject
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_BONUS_HISTORY_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_BONUS_HISTORY_LIST_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Reads 0 when unset. ResetTraderId clears the backing field, so the id is dropped from
        /// the next serialization.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"traderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TraderId { get { return __pbn__TraderId.GetValueOrDefault(); } set { __pbn__TraderId = value; } }
        public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
        public void ResetTraderId() => __pbn__TraderId = null;
        private long? __pbn__TraderId;

        /// <summary>
        /// A plain auto-property marked IsRequired, so a value of 0 is still written. SetFrom is
        /// one way to fill it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"fromTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FromTimestamp { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"toTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ToTimestamp { get; set; }
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)this.PayloadType;
        public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(TraderId, ShouldSerializeTraderId(), nameof(TraderId))
            .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
            .TimestampProperty(ToTimestamp, nameof(ToTimestamp));

        /// <summary>
        /// These two setters implement the range interface over DateTime. Each call overwrites the
        /// matching timestamp and does not check that from comes before to.
        /// </summary>
        public void SetFrom(DateTime value) => FromTimestamp = UnixTimeFormatHelper.GetTotalMillisecondsFrom1970(value);
        public void SetTo(DateTime value) => ToTimestamp = UnixTimeFormatHelper.GetTotalMillisecondsFrom1970(value);
    }
}
