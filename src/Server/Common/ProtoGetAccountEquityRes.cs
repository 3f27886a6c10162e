/*
 * Response carrying account equity: a required Equity, an optional Balance and an optional
 * MoneyDigits, all integers, plus the payload type. Equity is always written. Balance and
 * MoneyDigits use nullable backing fields, are written only after their setters run, and return 0
 * from their getters when unset. Log records Equity plainly and the two optional fields with their
 * set flags.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;


namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoGetAccountEquityRes : IExtensible, IHasPayloadType, ILoggableProtoObject, IProtoMoneyDigits
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_GET_ACCOUNT_EQUITY_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_ACCOUNT_EQUITY_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required, so a zero equity is still serialized.
        /// </summary>
        [ProtoMember(2, Name = "equity", IsRequired = true)]
        public long Equity { get; set; }

        /// <summary>
        /// Reading Balance cannot tell an absent value from zero; use ShouldSerializeBalance for
        /// that, and ResetBalance to drop it from the next write.
        /// </summary>
        private long? __pbn__Balance;
        [ProtoMember(3, Name = "balance")]
        public long Balance
        {
            get => __pbn__Balance ?? default;
            set => __pbn__Balance = value;
        }

        public bool ShouldSerializeBalance() => __pbn__Balance != null;
        public void ResetBalance() => __pbn__Balance = null;

        private uint? __pbn__MoneyDigits;
        [ProtoMember(4, Name = "moneyDigits")]
        public uint MoneyDigits
        {
            get => __pbn__MoneyDigits ?? default;
            set => __pbn__MoneyDigits = value;
        }

        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            // The optional fields are logged with their set flags because their getters return 0
            // when unset.
            protoLogger
                .Property(Equity, nameof(Equity))
                .Property(Balance, ShouldSerializeBalance(), nameof(Balance))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits));
        }
    }
}
