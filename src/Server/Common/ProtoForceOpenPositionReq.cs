/*
 * Request message asking to open a position for a trader on a symbol, with side, volume and
 * desired VWAP required, plus optional swaps, margin, comment, channel, stop loss, commission
 * settings and a NewWay flag. Each optional field follows one pattern. A nullable backing field
 * records whether it was set, and the getter falls back to zero, false or an empty string.
 * ShouldSerializeX tells protobuf-net whether to write the field, and ResetX returns it to unset.
 * Log writes every field in alphabetical order, passes the presence flag for the optional ones and
 * leaves out the payload type.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::System.Diagnostics.DebuggerDisplay("Channel:{Channel};ChargeCommission:{ChargeCommission};Comment:{Comment};DesiredVWAP:{DesiredVWAP};ForcedCommission:{ForcedCommission};NewWay:{NewWay};PayloadType:{PayloadType};StopLoss:{StopLoss};SymbolId:{SymbolId};TraderId:{TraderId};TradeSide:{TradeSide};UnrealizedSwaps:{UnrealizedSwaps};UsedMargin:{UsedMargin};Volume:{Volume}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoForceOpenPositionReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_FORCE_OPEN_POSITION_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_FORCE_OPEN_POSITION_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"traderId")]
        public long TraderId { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"symbolId")]
        public long SymbolId { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"tradeSide")]
        public ProtoTradeSide TradeSide { get; set; } = ProtoTradeSide.BUY;

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"volume")]
        public long Volume { get; set; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"desiredVWAP")]
        public double DesiredVWAP { get; set; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"unrealizedSwaps")]
        public long UnrealizedSwaps
        {
            // An unset value reads as 0, the same as an explicit 0; only
            // ShouldSerializeUnrealizedSwaps tells them apart, and only the explicit 0 is written.
            get => __pbn__UnrealizedSwaps ?? default;
            set => __pbn__UnrealizedSwaps = value;
        }
        public bool ShouldSerializeUnrealizedSwaps() => __pbn__UnrealizedSwaps != null;
        public void ResetUnrealizedSwaps() => __pbn__UnrealizedSwaps = null;
        private long? __pbn__UnrealizedSwaps;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"usedMargin")]
        public ulong UsedMargin
        {
            get => __pbn__UsedMargin ?? default;
            set => __pbn__UsedMargin = value;
        }
        public bool ShouldSerializeUsedMargin() => __pbn__UsedMargin != null;
        public void ResetUsedMargin() => __pbn__UsedMargin = null;
        private ulong? __pbn__UsedMargin;

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"comment")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Comment
        {
            // Returns an empty string when unset. Assigning "" marks the field present, so it is
            // written as an empty string, while assigning null clears it just like ResetComment.
            get => __pbn__Comment ?? "";
            set => __pbn__Comment = value;
        }
        public bool ShouldSerializeComment() => __pbn__Comment != null;
        public void ResetComment() => __pbn__Comment = null;
        private string __pbn__Comment;
        /// <summary>
        /// Follows the same presence rules as Comment: null means unset, and any other string,
        /// including "", is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"channel")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Channel
        {
            get => __pbn__Channel ?? "";
            set => __pbn__Channel = value;
        }
        public bool ShouldSerializeChannel() => __pbn__Channel != null;
        public void ResetChannel() => __pbn__Channel = null;
        private string __pbn__Channel;

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"stopLoss")]
        public double StopLoss
        {
            // An unset stop loss reads as 0.0, so callers that need to know whether one was given
            // must check ShouldSerializeStopLoss rather than the value.
            get => __pbn__StopLoss ?? default;
            set => __pbn__StopLoss = value;
        }
        public bool ShouldSerializeStopLoss() => __pbn__StopLoss != null;
        public void ResetStopLoss() => __pbn__StopLoss = null;
        private double? __pbn__StopLoss;

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"chargeCommission")]
        public bool ChargeCommission
        {
            // An explicit false is not the same as leaving the field unset: the explicit false is
            // serialized and is reported as present to the log builder.
            get => __pbn__ChargeCommission ?? default;
            set => __pbn__ChargeCommission = value;
        }
        public bool ShouldSerializeChargeCommission() => __pbn__ChargeCommission != null;
        public void ResetChargeCommission() => __pbn__ChargeCommission = null;
        private bool? __pbn__ChargeCommission;

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"newWay")]
        public bool NewWay
        {
            get => __pbn__NewWay ?? default;
            set => __pbn__NewWay = value;
        }
        public bool ShouldSerializeNewWay() => __pbn__NewWay != null;
        public void ResetNewWay() => __pbn__NewWay = null;
        private bool? __pbn__NewWay;

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"forcedCommission")]
        public long ForcedCommission
        {
            get => __pbn__ForcedCommission ?? default;
            set => __pbn__ForcedCommission = value;
        }
        public bool ShouldSerializeForcedCommission() => __pbn__ForcedCommission != null;
        public void ResetForcedCommission() => __pbn__ForcedCommission = null;
        private long? __pbn__ForcedCommission;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Fields appear in alphabetical order, matching the DebuggerDisplay attribute.
            // Required fields use the overload without a presence flag, while optional ones pass
            // their ShouldSerialize result so the builder receives presence alongside the value.
            builder
                .Property(Channel, ShouldSerializeChannel(), nameof(Channel))
                .Property(ChargeCommission, ShouldSerializeChargeCommission(), nameof(ChargeCommission))
                .Property(Comment, ShouldSerializeComment(), nameof(Comment))
                .Property(DesiredVWAP, nameof(DesiredVWAP))
                .Property(ForcedCommission, ShouldSerializeForcedCommission(), nameof(ForcedCommission))
                .Property(NewWay, ShouldSerializeNewWay(), nameof(NewWay))
                .Property(StopLoss, ShouldSerializeStopLoss(), nameof(StopLoss))
                .Property(SymbolId, nameof(SymbolId))
                .Property(TraderId, nameof(TraderId))
                .Property(TradeSide, nameof(TradeSide))
                .Property(UnrealizedSwaps, ShouldSerializeUnrealizedSwaps(), nameof(UnrealizedSwaps))
                .Property(UsedMargin, ShouldSerializeUsedMargin(), nameof(UsedMargin))
                .Property(Volume, nameof(Volume));
        }

        /// <summary>
        /// Exposes the enum as a uint for IHasPayloadType; the checked cast throws
        /// OverflowException for a value that does not fit.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
