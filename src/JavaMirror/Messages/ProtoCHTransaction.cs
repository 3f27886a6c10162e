using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// A deposit or withdrawal request for one trader account.
    /// </summary>
    [ProtoContract]
    [global::System.Diagnostics.DebuggerDisplay("Amount:{Amount};CtidTraderAccountId:{CtidTraderAccountId};Currency:{Currency};Method:{Method};PromoCode:{PromoCode};Status:{Status};Type:{Type}")]
    public class ProtoCHTransaction: IExtensible, ILoggableProtoObject
    {
        /// <summary>
        /// Holds unknown tags so they survive re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        // Account's identifier for cTrader environment
        [ProtoMember(1, IsRequired = true, Name = "ctidTraderAccountId")]
        public long CtidTraderAccountId { get; set; }

        // Introducing Broker wants to deposit or withdraw money for the user
        [ProtoMember(2, IsRequired = true, Name = "type")]
        public ProtoCHTransactionType Type { get; set; } = ProtoCHTransactionType.TRANSACTION_DEPOSIT;

        // Method of (withdrawal) or repayment
        [ProtoMember(3, IsRequired = true, Name = "method")]
        public ProtoCHTransactionMethod Method { get; set; } = ProtoCHTransactionMethod.NOT_DEFINED;

        // The amount in cents
        [ProtoMember(4, IsRequired = true, Name = "amount")]
        public long Amount { get; set; }

        // The currency of deposit or withdrawal. Must be equal to the currency that the user has registered with (depositCurrency) in the system.
        [ProtoMember(5, IsRequired = true, Name = "currency")]
        public string Currency { get; set; }

        // The promotional code which is applied to the transaction
        [ProtoMember(6, IsRequired = false, Name = "promoCode")]
        [DefaultValue("")]
        public string PromoCode { get => __pbn__PromoCode ?? ""; set => __pbn__PromoCode = value; }
		/// <summary>
		/// The serializer skips the tag when this returns false; a value of "" still counts as
		/// present.
		/// </summary>
		public bool ShouldSerializePromoCode() => __pbn__PromoCode != null;
		public void ResetPromoCode() => __pbn__PromoCode = null;
		private string __pbn__PromoCode;

        // When creating a transaction, consider it processed. The default status is SUBMITTED
        [ProtoMember(7, IsRequired = false, Name = "status")]
        [DefaultValue(ProtoCHTransactionStatus.SUBMITTED)]
        public ProtoCHTransactionStatus Status { get => __pbn__Status ?? ProtoCHTransactionStatus.SUBMITTED; set => __pbn__Status = value; }
        /// <summary>
        /// Lets callers and the serializer tell an explicit SUBMITTED apart from the default.
        /// </summary>
        public bool ShouldSerializeStatus() => __pbn__Status != null;
        public void ResetStatus() => __pbn__Status = null;
        private ProtoCHTransactionStatus? __pbn__Status;


        /// <summary>
        /// The optional fields are logged together with their presence flags.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(Amount, nameof(Amount))
                .Property(CtidTraderAccountId, nameof(CtidTraderAccountId))
                .Property(Currency, nameof(Currency))
                .Property(Method, nameof(Method))
                .Property(PromoCode, ShouldSerializePromoCode(), nameof(PromoCode))
                .Property(Status, ShouldSerializeStatus(), nameof(Status))
                .Property(Type, nameof(Type));
    }
}
