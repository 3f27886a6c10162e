/*
 * Defines a protobuf-net message that records a trader's first deposit. It has a required trader
 * id, amount and FirstDepositIsFinal flag, an optional timestamp, and an optional MoneyDigits
 * exposed through IProtoMoneyDigits. The optional fields use nullable backing fields, read 0 while
 * unset, and are written only after assignment. DebuggerDisplay shows all five properties in the
 * debugger.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
	[DebuggerDisplay("FirstDeposit:{FirstDeposit};FirstDepositIsFinal:{FirstDepositIsFinal};MoneyDigits:{MoneyDigits};Timestamp:{Timestamp};TraderId:{TraderId}")]
    public class ProtoTraderFirstDeposit: IExtensible, ILoggableProtoObject, IProtoMoneyDigits
    {
        /// <summary>Field name = "traderId".</summary>
        [ProtoMember(1, Name = @"traderId", IsRequired = true)]
        public ulong TraderId { get; set; }
        /// <summary>Field name = "firstDeposit".</summary>
        [ProtoMember(2, Name = @"firstDeposit", IsRequired = true)]
        public ulong FirstDeposit { get; set; }
        /// <summary>
        /// Tag 3 is optional while tag 4 is required. Tags, not declaration order, identify fields,
        /// so both numbers must stay as they are for existing serialized data to keep decoding.
        /// </summary>
        private ulong? __pbn__Timestamp;
        /// <summary>Field name = "timestamp".</summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"timestamp")]
        public ulong Timestamp
        {
            get { return __pbn__Timestamp ?? default(ulong); }
            set { __pbn__Timestamp = value; }
        }

        public bool ShouldSerializeTimestamp() => __pbn__Timestamp != null;
        public void ResetTimestamp() => __pbn__Timestamp = null;
        
        /// <summary>Field name = "firstDepositIsFinal".</summary>
        [ProtoMember(4, Name = @"firstDepositIsFinal", IsRequired = true)]
        public bool FirstDepositIsFinal { get; set; }
        private uint? __pbn__MoneyDigits;
        /// <summary>Field name = "moneyDigits".</summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"moneyDigits")]
        public uint MoneyDigits
        {
            get => __pbn__MoneyDigits ?? default(uint);
            set => __pbn__MoneyDigits = value;
        }

        public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
        public void ResetMoneyDigits() => __pbn__MoneyDigits = null;

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private global::ProtoBuf.IExtension __pbn__extensionData;

        /// <summary>
        /// This is an explicit implementation, so Log can be called only through
        /// ILoggableProtoObject. The timestamp goes through TimestampProperty with its presence
        /// flag, and the other fields go through Property.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(FirstDeposit, nameof(FirstDeposit))
                .Property(FirstDepositIsFinal, nameof(FirstDepositIsFinal))
                .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
                .TimestampProperty(Timestamp, ShouldSerializeTimestamp(), nameof(Timestamp))
                .Property(TraderId, nameof(TraderId));
        }
    }
}
