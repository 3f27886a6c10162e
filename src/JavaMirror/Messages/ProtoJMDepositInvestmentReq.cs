/*
 * Defines the protobuf-net contract for a request that carries a strategy follower id, an amount
 * and an optional boolean flag, and can write itself to a log builder. Optional fields keep a
 * nullable backing field, so the serializer can tell an unset value from one set to its default.
 * The ShouldSerialize and Reset pairs expose that distinction. The payload type serves as the
 * message discriminator and is also exposed as a uint through IHasPayloadType.
 */
#pragma warning disable CA1101 // disable proto warning
#pragma warning disable CA1707 // disable proto warning

using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.JavaMirror.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoJMDepositInvestmentReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Holds wire fields that match no ProtoMember here, so protobuf-net can carry them through
        /// a read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCHPayloadType.JM_DEPOSIT_INVESTMENT_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset falls back to JM_DEPOSIT_INVESTMENT_REQ, matching the DefaultValue attribute,
            // so a fresh instance still reports its own type.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_DEPOSIT_INVESTMENT_REQ;
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// Field 1 is written only after the setter has run, even if it was given the default
        /// value; Reset makes it unwritten again.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// IsRequired makes fields 2 and 3 get written on every serialization, including when they
        /// hold 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"strategyFollowerId", IsRequired = true)]
        public long StrategyFollowerId { get; set; }
        [global::ProtoBuf.ProtoMember(3, Name = @"amount", IsRequired = true)]
        public long Amount { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"newWay")]
        public bool NewWay
        {
            // An unset flag reads as false; only ShouldSerializeNewWay separates that from an
            // explicit false.
            get => __pbn__NewWay ?? default;
            set => __pbn__NewWay = value;
        }
        public bool ShouldSerializeNewWay() => __pbn__NewWay != null;
        public void ResetNewWay() => __pbn__NewWay = null;
        private bool? __pbn__NewWay;
        /// <summary>
        /// Casts the enum to its underlying number for code that only holds an IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// NewWay is logged without a presence flag, so an unset flag and an explicit false log the
        /// same way.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(StrategyFollowerId, nameof(StrategyFollowerId))
                .Property(Amount, nameof(Amount))
                .Property(NewWay, nameof(NewWay));
        }

    }
}
