/*
 * Event message reporting the margin used by one position, serialized with protobuf-net. It has a
 * required position id and used margin, plus an optional money-digits value with presence
 * tracking. It implements IProtoMoneyDigits and IProtoPositionChangedEvent. Its Log method is
 * public rather than an explicit interface member, so it can be called directly on the class.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Server sends this event when Margin used by the position has been changed.
    /// </summary>
    [ProtoContract()]
    public class ProtoMarginChangedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject, IProtoPositionChangedEvent, IProtoMoneyDigits
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_POSITION_MARGIN_CHANGED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_POSITION_MARGIN_CHANGED_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = @"positionId", IsRequired = true)]
        public ulong PositionId { get; set; }

        /// <summary>
        /// An unsigned integer; because it is required, it is written even when 0.
        /// </summary>
        [ProtoMember(3, Name = @"usedMargin", IsRequired = true)]
        public ulong UsedMargin { get; set; }

        [ProtoMember(4, Name = @"moneyDigits")]
        public uint MoneyDigits
        {
            // Unset reads as 0, the same as an explicit 0. Only ShouldSerializeMoneyDigits tells
            // them apart, and Log passes that flag on to the builder.
            get => __pbn__MoneyDigits ?? default;
            set => __pbn__MoneyDigits = value;
        }
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
        private uint? __pbn__MoneyDigits;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        public void Log(IProtoLogBuilder protoLogger) =>
            protoLogger.Property(PositionId, "PositionId")
                .Property(UsedMargin, "UsedMargin")
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), "MoneyDigits");
    }
}
