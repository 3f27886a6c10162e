/*
 * Describes a protobuf-net request that applies one ProtoCrudOperation to a single trend bar of a
 * symbol. The symbol id and bar timestamp are required, while open, high, low, close, volume,
 * timeframe and the obsolete period are optional. Each optional field keeps a nullable backing
 * value, so a set value of 0 or the default enum differs from an unset one. Its ShouldSerialize
 * method lets protobuf-net skip unset fields, and Log passes the same flag to the builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("Close:{Close};High:{High};Low:{Low};Open:{Open};Operation:{Operation};PayloadType:{PayloadType};Period:{Period};SymbolId:{SymbolId};Timeframe:{Timeframe};Timestamp:{Timestamp};Volume:{Volume}")]
    public class ProtoCrudTrendbarReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_TRENDBAR_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_TRENDBAR_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        [ProtoMember(3, Name = "symbolId", IsRequired = true)]
        public long SymbolId { get; set; }

        /// <summary>
        /// Marked Obsolete. It reads as M1 when unset, and the timeframe field below defaults to
        /// M_1 the same way.
        /// </summary>
        private ProtoTrendbarPeriod? __pbn__Period;
        [ProtoMember(4, Name = "period")]
        [DefaultValue(ProtoTrendbarPeriod.M1)]
        [System.Obsolete]
        public ProtoTrendbarPeriod Period
        {
            get => __pbn__Period ?? ProtoTrendbarPeriod.M1;
            set => __pbn__Period = value;
        }
        public bool ShouldSerializePeriod() => __pbn__Period != null;
        public void ResetPeriod() => __pbn__Period = null;

        /// <summary>
        /// Required, so it is written even as 0. Log formats it through TimestampProperty rather
        /// than the plain Property call.
        /// </summary>
        [ProtoMember(5, Name = "timestamp", IsRequired = true)]
        public long Timestamp { get; set; }

        /// <summary>
        /// The getter returns 0 when unset, so only ShouldSerializeOpen tells an unset open from a
        /// real 0. Example: setting Open = 1.5 alone makes ShouldSerializeOpen true, while High
        /// still reads 0 with ShouldSerializeHigh false. Only field 6 among the prices then goes
        /// out.
        /// </summary>
        private double? __pbn__Open;
        [ProtoMember(6, Name = "open")]
        public double Open
        {
            get => __pbn__Open ?? default;
            set => __pbn__Open = value;
        }
        public bool ShouldSerializeOpen() => __pbn__Open != null;
        public void ResetOpen() => __pbn__Open = null;

        private double? __pbn__High;
        [ProtoMember(7, Name = "high")]
        public double High
        {
            get => __pbn__High ?? default;
            set => __pbn__High = value;
        }
        public bool ShouldSerializeHigh() => __pbn__High != null;
        public void ResetHigh() => __pbn__High = null;

        private double? __pbn__Low;
        [ProtoMember(8, Name = "low")]
        public double Low
        {
            get => __pbn__Low ?? default;
            set => __pbn__Low = value;
        }
        public bool ShouldSerializeLow() => __pbn__Low != null;
        public void ResetLow() => __pbn__Low = null;

        private double? __pbn__Close;
        [ProtoMember(9, Name = "close")]
        public double Close
        {
            get => __pbn__Close ?? default;
            set => __pbn__Close = value;
        }
        public bool ShouldSerializeClose() => __pbn__Close != null;
        public void ResetClose() => __pbn__Close = null;

        /// <summary>
        /// Unsigned, so a volume cannot be negative; unset reads as 0.
        /// </summary>
        private uint? __pbn__Volume;
        [ProtoMember(10, Name = "volume")]
        public uint Volume
        {
            get => __pbn__Volume ?? default;
            set => __pbn__Volume = value;
        }
        public bool ShouldSerializeVolume() => __pbn__Volume != null;
        public void ResetVolume() => __pbn__Volume = null;

        /// <summary>
        /// Unset reads as M_1 and is not written.
        /// </summary>
        private ProtoTimeframe? __pbn__Timeframe;
        [ProtoMember(11, Name = "timeframe")]
        [DefaultValue(ProtoTimeframe.M_1)]
        public ProtoTimeframe Timeframe
        {
            get => __pbn__Timeframe ?? ProtoTimeframe.M_1;
            set => __pbn__Timeframe = value;
        }
        public bool ShouldSerializeTimeframe() => __pbn__Timeframe != null;
        public void ResetTimeframe() => __pbn__Timeframe = null;

        /// <summary>
        /// Each optional field is passed with its ShouldSerialize result, so the builder receives
        /// whether it was set as well as the value the getter gives. Required fields go without
        /// that flag.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(this.Close, this.ShouldSerializeClose(), "Close")
                .Property(this.High, this.ShouldSerializeHigh(), "High")
                .Property(this.Low, this.ShouldSerializeLow(), "Low")
                .Property(this.Open, this.ShouldSerializeOpen(), "Open")
                .Property(this.Operation, "Operation")
                .Property(this.Period, this.ShouldSerializePeriod(), "Period")
                .Property(this.SymbolId, "SymbolId")
                .Property(this.Timeframe, this.ShouldSerializeTimeframe(), "Timeframe")
                .TimestampProperty(this.Timestamp, "Timestamp")
                .Property(this.Volume, this.ShouldSerializeVolume(), "Volume");
        }

        /// <summary>
        /// Exposes the payload type as a number; with nothing set, it is PROTO_CRUD_TRENDBAR_REQ's
        /// value.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }
}
