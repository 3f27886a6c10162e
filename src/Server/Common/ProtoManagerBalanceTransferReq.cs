/*
 * Defines the protobuf-net contract for a request that moves an amount from one trader id to
 * another, with an optional conversion rate, a NewWay flag and a separate comment for each side.
 * The three ids and the amount are required and always written. Each optional field keeps a
 * nullable backing store whose null state governs its ShouldSerialize method, so only assigned
 * values are written, and the getters turn null into 0, false or the empty string. The public Log
 * method records the ids, amount, rate and flag, but not the comments.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoManagerBalanceTransferReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_BALANCE_TRANSFER_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_BALANCE_TRANSFER_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = @"fromTraderId", IsRequired = true)]
        public long FromTraderId { get; set; }

        [ProtoMember(3, Name = @"toTraderId", IsRequired = true)]
        public long ToTraderId { get; set; }

        [ProtoMember(4, Name = @"amount", IsRequired = true)]
        public long Amount { get; set; }

        [ProtoMember(5, Name = @"conversionRate", IsRequired = false)]
        public double ConversionRate
        {
            // An unset rate reads as 0.0 and is not written, since ShouldSerializeConversionRate
            // returns false while the backing field is null.
            get => __pbn__ConversionRate.GetValueOrDefault();
            set => __pbn__ConversionRate = value;
        }
        public bool ShouldSerializeConversionRate() => __pbn__ConversionRate != null;
        public void ResetConversionRate() => __pbn__ConversionRate = null;
        private double? __pbn__ConversionRate;

        [ProtoMember(6, Name = @"newWay", IsRequired = false)]
        public bool NewWay
        {
            get => __pbn__NewWay.GetValueOrDefault();
            set => __pbn__NewWay = value;
        }
        public bool ShouldSerializeNewWay() => __pbn__NewWay != null;
        public void ResetNewWay() => __pbn__NewWay = null;
        private bool? __pbn__NewWay;

        [ProtoMember(7, Name = @"commentForFromTrader", IsRequired = false)]
        [DefaultValue(@"")]
        public string CommentForFromTrader
        {
            // A null backing field reads as the empty string, so callers never receive null from
            // this getter.
            get => __pbn__CommentForFromTrader ?? "";
            set => __pbn__CommentForFromTrader = value;
        }
        /// <summary>
        /// Checks the backing field, not the visible value, so assigning "" on purpose still writes
        /// an empty tag 7, while an unassigned comment writes nothing.
        /// </summary>
        public bool ShouldSerializeCommentForFromTrader() => __pbn__CommentForFromTrader != null;
        /// <summary>
        /// Going back to null both drops the field from the wire and leaves the getter returning
        /// "".
        /// </summary>
        public void ResetCommentForFromTrader() => __pbn__CommentForFromTrader = null;
        private string __pbn__CommentForFromTrader;

        [ProtoMember(8, Name = @"commentForToTrader", IsRequired = false)]
        [DefaultValue(@"")]
        public string CommentForToTrader
        {
            get => __pbn__CommentForToTrader ?? "";
            set => __pbn__CommentForToTrader = value;
        }
        public bool ShouldSerializeCommentForToTrader() => __pbn__CommentForToTrader != null;
        public void ResetCommentForToTrader() => __pbn__CommentForToTrader = null;
        private string __pbn__CommentForToTrader;

        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;

        /// <summary>
        /// Public rather than an explicit interface member, so it can also be called directly on
        /// the class.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(this.FromTraderId, nameof(this.FromTraderId))
                .Property(this.ToTraderId, nameof(this.ToTraderId))
                .Property(this.ConversionRate, nameof(this.ConversionRate))
                .Property(this.Amount, nameof(this.Amount))
                .Property(this.NewWay, this.ShouldSerializeNewWay(), nameof(this.NewWay));
        }
    }
}
