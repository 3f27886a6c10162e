/*
 * Protobuf-net request that supplies open, high and low prices, plus an optional volume, for the
 * trend bar of one symbol and period. SymbolId, Period, Open, High and Low are marked required and
 * are always written. Close and Volume use nullable backing fields and are written only when set.
 * Close is marked Obsolete, but it still maps to field 7 and is logged when present.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Change price of open trend bar.
    /// This command can be used to update the price of an open (current) trend bar.
    /// </summary>
    [ProtoContract()]
    public class ProtoChangeLiveTrendbarReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_LIVE_TRENDBAR_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_LIVE_TRENDBAR_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"symbolId", IsRequired = true)]
        public long SymbolId { get; set; }

        /// <summary>
        /// A new instance starts at M1, so a request for any other period must set this explicitly.
        /// </summary>
        [ProtoMember(3, Name = @"period", IsRequired = true)]
        public ProtoTrendbarPeriod Period { get; set; } = ProtoTrendbarPeriod.M1;

        /// <summary>
        /// Required doubles are written even when they are 0, so an Open, High or Low that was
        /// never assigned goes out as 0.
        /// </summary>
        [ProtoMember(4, Name = @"open", IsRequired = true)]
        public double Open { get; set; }

        [ProtoMember(5, Name = @"high", IsRequired = true)]
        public double High { get; set; }

        [ProtoMember(6, Name = @"low", IsRequired = true)]
        public double Low { get; set; }

        [ProtoMember(7, Name = @"close")]
        [Obsolete]
        public double Close
        {
            // This returns 0 when unset. Check ShouldSerializeClose to tell an absent close from a
            // close of zero.
            get => __pbn__Close.GetValueOrDefault();
            set => __pbn__Close = value;
        }
        private double? __pbn__Close;
        public bool ShouldSerializeClose() => __pbn__Close != null;
        public void ResetClose() => __pbn__Close = null;

        [ProtoMember(8, Name = @"volume")]
        public uint Volume
        {
            // Volume is unsigned, so it cannot be negative. When unset it reads as 0 and is not
            // written.
            get => __pbn__Volume.GetValueOrDefault();
            set => __pbn__Volume = value;
        }
        private uint? __pbn__Volume;
        public bool ShouldSerializeVolume() => __pbn__Volume != null;
        public void ResetVolume() => __pbn__Volume = null;

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        /// <summary>
        /// Log emits the fields in a different order from their field numbers. Close and Volume
        /// carry their presence flags so that unset values stay distinguishable.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(SymbolId, "SymbolId")
            .Property(Period, "Period")
            .Property(High, "High")
            .Property(Low, "Low")
            .Property(Open, "Open")
            .Property(Close, ShouldSerializeClose(), "Close")
            .Property(Volume, ShouldSerializeVolume(), "Volume");
    }
}
