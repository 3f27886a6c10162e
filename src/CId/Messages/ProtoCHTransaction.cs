/*
 * Describes one money transaction on a trader account as a protobuf message: account id, type,
 * method, amount and currency are required, while promo code and status are optional. The optional
 * fields hold null in their backing fields until set, so their getters return defaults ("" and
 * SUBMITTED), and ShouldSerialize tells protobuf-net and Log whether a value was actually
 * supplied.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	[DebuggerDisplay("Amount:{Amount};CtidTraderAccountId:{CtidTraderAccountId};Currency:{Currency};Method:{Method};PromoCode:{PromoCode};Status:{Status};Type:{Type}")]
	public class ProtoCHTransaction : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		private string __pbn__PromoCode;

		/// <summary>
		/// Null means no status was set or received; Status then reads SUBMITTED but is not
		/// serialized.
		/// </summary>
		private ProtoCHTransactionStatus? __pbn__Status;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[ProtoMember(1, Name = "ctidTraderAccountId", IsRequired = true)]
		public long CtidTraderAccountId
		{
			set;
			get;
		}

		[ProtoMember(2, Name = "type", IsRequired = true)]
		public ProtoCHTransactionType Type { get; set; } = ProtoCHTransactionType.TRANSACTION_DEPOSIT;

		[ProtoMember(3, Name = "method", IsRequired = true)]
		public ProtoCHTransactionMethod Method { get; set; } = ProtoCHTransactionMethod.NOT_DEFINED;

		[ProtoMember(4, Name = "amount", IsRequired = true)]
		public long Amount
		{
			set;
			get;
		}

		[ProtoMember(5, Name = "currency", IsRequired = true)]
		public string Currency
		{
			set;
			get;
		}

		[ProtoMember(6, Name = "promoCode")]
		[DefaultValue("")]
		public string PromoCode
		{
			get
			{
				return __pbn__PromoCode ?? "";
			}
			set
			{
				__pbn__PromoCode = value;
			}
		}

		public bool ShouldSerializePromoCode()
		{
			return __pbn__PromoCode != null;
		}

		public void ResetPromoCode()
		{
			__pbn__PromoCode = null;
		}

		/// <summary>
		/// Assigning SUBMITTED explicitly differs from leaving Status unset: the getter returns the
		/// same value either way, but only the explicit assignment makes ShouldSerializeStatus true
		/// and gets written.
		/// </summary>
		[ProtoMember(7, Name = "status")]
		[DefaultValue(ProtoCHTransactionStatus.SUBMITTED)]
		public ProtoCHTransactionStatus Status
		{
			get
			{
				return __pbn__Status ?? ProtoCHTransactionStatus.SUBMITTED;
			}
			set
			{
				__pbn__Status = value;
			}
		}

		public bool ShouldSerializeStatus()
		{
			return __pbn__Status.HasValue;
		}

		public void ResetStatus()
		{
			__pbn__Status = null;
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property<long>(Amount, "Amount").Property<long>(CtidTraderAccountId, "CtidTraderAccountId").Property<string>(Currency, "Currency")
				.Property<ProtoCHTransactionMethod>(Method, "Method")
				.Property<string>(PromoCode, ShouldSerializePromoCode(), "PromoCode")
				.Property<ProtoCHTransactionStatus>(Status, ShouldSerializeStatus(), "Status")
				.Property<ProtoCHTransactionType>(Type, "Type");
		}
	}
}
