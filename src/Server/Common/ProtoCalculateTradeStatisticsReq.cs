/*
 * Protobuf-net request for trade statistics in which the trader and date-range fields are each
 * optional. Every optional value keeps a nullable backing field. The public getter returns 0 while
 * the field is unset, the ShouldSerialize method reports whether it is present and tells
 * protobuf-net whether to write it, and the Reset method makes it unset again. Log passes those
 * presence flags, so the builder receives both the value and whether it was set.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Calculate trade statistics request.
    /// If any given parameter has not been set, it is not taken into account when calculating the statistics.
    /// </summary>
    [ProtoContract()]
    public class ProtoCalculateTradeStatisticsReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CALCULATE_TRADE_STATISTICS_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CALCULATE_TRADE_STATISTICS_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Identifier of the trader.
        /// </summary>
        [ProtoMember(2, Name = @"traderId")]
        public long TraderId
        {
            // This reads 0 when unset, so a trader id of 0 and an absent trader id look the same
            // here. Use ShouldSerializeTraderId to tell them apart.
            get => __pbn__TraderId.GetValueOrDefault();
            set => __pbn__TraderId = value;
        }
        private long? __pbn__TraderId;
        /// <summary>
        /// Example: on a new instance TraderId reads 0 and this returns false, so field 2 is
        /// omitted. After TraderId = 0 it still reads 0, but this returns true and 0 is written.
        /// </summary>
        public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
        public void ResetTraderId() => __pbn__TraderId = null;

        /// <summary>
        /// (optional) Timestamp defining the start date of the time period.
        /// </summary>
        [ProtoMember(4, Name = @"fromDate")]
        public long FromDate
        {
            // This follows the same nullable pattern as TraderId. FromDate and ToDate are
            // independent, so a request can send either bound alone.
            get => __pbn__FromDate.GetValueOrDefault();
            set => __pbn__FromDate = value;
        }
        private long? __pbn__FromDate;
        public bool ShouldSerializeFromDate() => __pbn__FromDate != null;
        public void ResetFromDate() => __pbn__FromDate = null;

        /// <summary>
        /// (optional) Timestamp defining the end date of the time period.
        /// </summary>
        [ProtoMember(5, Name = @"toDate")]
        public long ToDate
        {
            get => __pbn__ToDate.GetValueOrDefault();
            set => __pbn__ToDate = value;
        }
        private long? __pbn__ToDate;
        public bool ShouldSerializeToDate() => __pbn__ToDate != null;
        public void ResetToDate() => __pbn__ToDate = null;

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        /// <summary>
        /// FromDate and ToDate go through TimestampProperty with their presence flags, and TraderId
        /// follows as a plain property with its own flag.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .TimestampProperty(FromDate, ShouldSerializeFromDate(), "FromDate")
            .TimestampProperty(ToDate, ShouldSerializeToDate(), "ToDate")
            .Property(TraderId, ShouldSerializeTraderId(), "TraderId");
    }
}
