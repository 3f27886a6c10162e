/*
 * Carries a mirror deal as a protobuf-net message. Fields 1 to 9 are required plain properties
 * that are always written and have no presence tracking. The close detail, channel and additional
 * channels are optional. Unknown wire fields are kept in an extension slot for round trips, and
 * Log feeds every member to an IProtoLogBuilder in alphabetical order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Core.Protobuf.Server.Common
{

    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay(
        "AdditionalChannel:{AdditionalChannel};BaseToUsdConversionRate:{BaseToUsdConversionRate};" +
        "Channel:{Channel};ClosePositionDetail:{ClosePositionDetail};CreateTimestamp:{CreateTimestamp};" +
        "DealId:{DealId};ExecutionPrice:{ExecutionPrice};ExecutionTimestamp:{ExecutionTimestamp};" +
        "FilledVolume:{FilledVolume};MarginRate:{MarginRate};SymbolId:{SymbolId};TradeSide:{TradeSide}")]
    public class ProtoCMirrorDeal : global::ProtoBuf.IExtensible, ILoggableProtoObject
    {

        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"dealId")]
        public long DealId { get; set; }

        /// <summary>
        /// New instances start as BUY. Because the field is required, BUY is written unless a
        /// caller sets another side.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"tradeSide")]
        public ProtoTradeSide TradeSide { get; set; } = ProtoTradeSide.BUY;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"symbolId")]
        public long SymbolId { get; set; }

        /// <summary>
        /// Here ExecutionPrice, MarginRate and BaseToUsdConversionRate are required, unlike on the
        /// closing deal. A 0 is written as it stands, and no ShouldSerialize method exists to tell
        /// a missing value from zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"executionPrice")]
        public double ExecutionPrice { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"filledVolume")]
        public long FilledVolume { get; set; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"marginRate")]
        public double MarginRate { get; set; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"createTimestamp")]
        public long CreateTimestamp { get; set; }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"executionTimestamp")]
        public long ExecutionTimestamp { get; set; }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"baseToUsdConversionRate")]
        public double BaseToUsdConversionRate { get; set; }

        /// <summary>
        /// This is null when the message has no field 10. Log passes it on unchanged, so the
        /// builder can receive null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"closePositionDetail")]
        public ProtoCMirrorClosePositionDetail ClosePositionDetail { get; set; }

        private string __pbn__Channel;

        [global::ProtoBuf.ProtoMember(11, Name = @"channel")]
        [DefaultValue("")]
        public string Channel
        {
            // Channel is the only optional scalar in this class. The getter turns an unset value
            // into "", so use ShouldSerializeChannel to check whether it was set.
            get => __pbn__Channel ?? "";
            set => __pbn__Channel = value;
        }

        public bool ShouldSerializeChannel() => __pbn__Channel != null;

        public void ResetChannel() => __pbn__Channel = null;

        /// <summary>
        /// The list is get-only and never null. protobuf-net fills this instance on read, and
        /// callers add to it rather than replacing it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name = @"additionalChannel")]
        public List<ProtoAdditionalChannel> AdditionalChannel { get; } = new List<ProtoAdditionalChannel>();

        /// <summary>
        /// Only Channel is logged with a presence flag, because every other scalar is required. The
        /// two timestamps go through TimestampProperty.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .ListProperty(AdditionalChannel, nameof(AdditionalChannel))
                .Property(BaseToUsdConversionRate, nameof(BaseToUsdConversionRate))
                .Property(Channel, ShouldSerializeChannel(), nameof(Channel))
                .Property(ClosePositionDetail, nameof(ClosePositionDetail))
                .TimestampProperty(CreateTimestamp, nameof(CreateTimestamp))
                .Property(DealId, nameof(DealId))
                .Property(ExecutionPrice, nameof(ExecutionPrice))
                .TimestampProperty(ExecutionTimestamp, nameof(ExecutionTimestamp))
                .Property(FilledVolume, nameof(FilledVolume))
                .Property(MarginRate, nameof(MarginRate))
                .Property(SymbolId, nameof(SymbolId))
                .Property(TradeSide, nameof(TradeSide));
        }
    }
}
