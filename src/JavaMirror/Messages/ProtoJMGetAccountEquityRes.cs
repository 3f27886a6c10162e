/*
 * Defines the protobuf-net reply to the login-and-plant equity request. It returns a required
 * Equity and an optional MoneyDigits count, and also implements IProtoMoneyDigits. Unlike the
 * other messages here, its Log method is public, so callers can invoke it without casting to
 * ILoggableProtoObject.
 */
using System.ComponentModel;
using ProtoBuf;
using GDA = global::System.ComponentModel.DefaultValueAttribute;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract()]
    public class ProtoJMGetAccountEquityRes : IExtensible, IHasPayloadType, ILoggableProtoObject, IProtoMoneyDigits
    {

        private IExtension __pbn__extensionData;
        private Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType? __pbn__PayloadType;
        private uint? __pbn__MoneyDigits;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = @"payloadType")]
        [GDA(Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_GET_ACCOUNT_EQUITY_RES)]
        public Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? Core.Protobuf.JavaMirror.Messages.ProtoCHPayloadType.JM_GET_ACCOUNT_EQUITY_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"equity", IsRequired = true)]
        public long Equity
        {
            get;
            set;
        }

        [ProtoMember(3, Name = @"moneyDigits")]
        public uint MoneyDigits
        {
            // Example: when tag 3 is missing from the input, MoneyDigits reads 0 and
            // ShouldSerializeMoneyDigits is false, so re-serializing omits the tag; an explicitly
            // assigned 0 counts as present and is written.
            get => __pbn__MoneyDigits ?? default(uint);
            set => __pbn__MoneyDigits = value;
        }
        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Equity is logged unconditionally because it is required; MoneyDigits is passed with its
        /// presence flag.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger
                .Property(Equity, nameof(Equity))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits));
    }
}
