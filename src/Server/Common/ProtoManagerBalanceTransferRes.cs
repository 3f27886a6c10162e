/*
 * Defines the protobuf-net contract for the reply to a manager balance transfer, holding the
 * deposited amount and an optional money-digits count. It implements IProtoMoneyDigits in addition
 * to the logging and payload-type interfaces, so code that works through that interface can read
 * MoneyDigits. The amount is required and always written, while the digits are written only when
 * assigned.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoManagerBalanceTransferRes : IExtensible, IHasPayloadType, ILoggableProtoObject, IProtoMoneyDigits
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
        [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_BALANCE_TRANSFER_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_BALANCE_TRANSFER_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(2, Name = @"depositedAmount", IsRequired = true)]
        public ulong DepositedAmount { get; set; }

        [ProtoMember(3, Name = @"moneyDigits", IsRequired = false)]
        public uint MoneyDigits
        {
            // Reads 0 when the server sent no digits; ShouldSerializeMoneyDigits is the only way
            // to tell that apart from an explicit 0.
            get => __pbn__MoneyDigits.GetValueOrDefault();
            set => __pbn__MoneyDigits = value;
        }
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
        private uint? __pbn__MoneyDigits;

        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(this.DepositedAmount, nameof(this.DepositedAmount))
                .Property(this.MoneyDigits, this.ShouldSerializeMoneyDigits(), nameof(this.MoneyDigits));
        }
    }
}
