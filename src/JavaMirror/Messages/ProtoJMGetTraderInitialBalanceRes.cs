/*
 * Defines the protobuf-net contract for a response carrying a balance and a money-digits count.
 * Both are optional and backed by nullable fields, so a real 0 can be told apart from an absent
 * value. ShouldSerialize and Reset methods expose and clear that presence. Log hands both presence
 * flags to the builder along with the values.
 */
#pragma warning disable CA1101 // disable proto warning
#pragma warning disable CA1707 // disable proto warning

using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.JavaMirror.Messages
{
    [global::ProtoBuf.ProtoContract()]
    #pragma warning disable CS1591 // disable proto warning
    public class ProtoJMGetTraderInitialBalanceRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject, IProtoMoneyDigits
    {
        /// <summary>
        /// Holds unrecognised wire fields for a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCHPayloadType.JM_GET_TRADER_INITIAL_BALANCE_RES)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset reads as JM_GET_TRADER_INITIAL_BALANCE_RES.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_TRADER_INITIAL_BALANCE_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, Name = @"balance")]
        public long Balance
        {
            // Unset reads as 0. Only ShouldSerializeBalance tells that apart from a balance the
            // sender actually set to 0.
            get => __pbn__Balance ?? default;
            set => __pbn__Balance = value;
        }
        public bool ShouldSerializeBalance() => __pbn__Balance != null;
        /// <summary>
        /// Clears the value back to unset, so field 2 is no longer written.
        /// </summary>
        public void ResetBalance() => __pbn__Balance = null;
        private long? __pbn__Balance;

        [global::ProtoBuf.ProtoMember(3, Name = @"moneyDigits")]
        public uint MoneyDigits
        {
            // Unset also reads as 0; check ShouldSerializeMoneyDigits before trusting a 0 here.
            get => __pbn__MoneyDigits ?? default;
            set => __pbn__MoneyDigits = value;
        }
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
        private uint? __pbn__MoneyDigits;
        /// <summary>
        /// IHasPayloadType view of the payload type as a number.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(Balance, ShouldSerializeBalance(), nameof(Balance))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits));
        }

    }
}
