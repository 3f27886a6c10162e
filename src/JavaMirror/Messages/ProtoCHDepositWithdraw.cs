/*
 * Holds one balance change from a deposit or withdrawal as a protobuf-net message and can write
 * its values to a log builder. Five required fields are plain auto-properties and are written
 * every time. Seven optional fields each keep a nullable backing field, where null means "absent
 * on the wire", and read back as a default through the property. ShouldSerialize and Reset methods
 * expose and clear that presence, and the Log method reuses them so the log can tell an unset
 * field from a zero. Tags this class does not declare are kept in the extension store when read,
 * not dropped.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages {
	/// <summary>
	/// The debugger view reads the public getters, so an absent optional field shows as 0 or an
	/// empty string, the same as a value explicitly set to that.
	/// </summary>
	[DebuggerDisplay("Balance:{Balance};BalanceVersion:{BalanceVersion};ChangeBalanceTimestamp:{ChangeBalanceTimestamp};Delta:{Delta};DepositWithdrawId:{DepositWithdrawId};Equity:{Equity};ExternalNote:{ExternalNote};MaxEquity:{MaxEquity};MinEquity:{MinEquity};MoneyDigits:{MoneyDigits};NonWithdrawableBonus:{NonWithdrawableBonus};Type:{Type}")]
	[ProtoContract()]
	public class ProtoCHDepositWithdraw : IExtensible, ILoggableProtoObject, IProtoMoneyDigits {

		// Implements Extension ------------------------
		private IExtension __pbn__extensionData;
		/// <summary>
		/// protobuf-net calls this to get the store for tags the class does not declare. With
		/// createIfMissing false it can return null while nothing is stored, and the ref lets the
		/// first call with true create the store and keep it in the field.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);


		// Fields ------------------------
		private long? __pbn__BalanceVersion;
		/// <summary>
		/// Each nullable field below stores presence as well as value: null means the tag was never
		/// read or was reset, and any assignment through the property, even 0, makes it present.
		/// </summary>
		private long? __pbn__Equity;
		private long? __pbn__MinEquity;
		private long? __pbn__MaxEquity;
		private string __pbn__ExternalNote;
		private uint? __pbn__MoneyDigits;
		private long? __pbn__NonWithdrawableBonus;


		// Properties ------------------------
		[ProtoMember( 1 , Name = "depositWithdrawId", IsRequired = true)]
		public long DepositWithdrawId { get; set; }


		/// <summary>
		/// A new instance already holds DEPOSIT, so a message built without setting Type still
		/// carries that value, because required fields are always written.
		/// </summary>
		[ProtoMember( 2 , Name = "type", IsRequired = true)]
		public ProtoCHDepositWithdrawType Type { get; set; } = ProtoCHDepositWithdrawType.DEPOSIT;


		[ProtoMember( 3 , Name = "delta", IsRequired = true)]
		public long Delta { get; set; }


		[ProtoMember( 4 , Name = "balance", IsRequired = true)]
		public long Balance { get; set; }


		[ProtoMember( 5 , Name = "changeBalanceTimestamp", IsRequired = true)]
		public long ChangeBalanceTimestamp { get; set; }


		/// <summary>
		/// Tag numbers, not names or declaration order, identify each field on the wire, so
		/// renumbering any ProtoMember breaks reading data encoded under the old number.
		/// </summary>
		[ProtoMember( 6 , Name = "balanceVersion", IsRequired = false)]
		public long BalanceVersion {
			// Absent reads as 0, so a caller that must tell "not sent" from a real 0 needs
			// ShouldSerializeBalanceVersion.
			get => __pbn__BalanceVersion ?? default(long);
			set => __pbn__BalanceVersion = value;
		}
		/// <summary>
		/// protobuf-net looks for this method by its naming pattern before writing tag 6 and leaves
		/// the field out of the output when it returns false.
		/// </summary>
		public bool ShouldSerializeBalanceVersion() => __pbn__BalanceVersion != null;
		/// <summary>
		/// Restores the absent state: the getter reads 0 again and the field is no longer written.
		/// </summary>
		public void ResetBalanceVersion() => __pbn__BalanceVersion = default(long?);


		[ProtoMember( 7 , Name = "equity", IsRequired = false)]
		public long Equity {
			get => __pbn__Equity ?? default(long);
			set => __pbn__Equity = value;
		}
		public bool ShouldSerializeEquity() => __pbn__Equity != null;
		public void ResetEquity() => __pbn__Equity = default(long?);


		[ProtoMember( 8 , Name = "minEquity", IsRequired = false)]
		public long MinEquity {
			get => __pbn__MinEquity ?? default(long);
			set => __pbn__MinEquity = value;
		}
		public bool ShouldSerializeMinEquity() => __pbn__MinEquity != null;
		public void ResetMinEquity() => __pbn__MinEquity = default(long?);


		[ProtoMember( 9 , Name = "maxEquity", IsRequired = false)]
		public long MaxEquity {
			get => __pbn__MaxEquity ?? default(long);
			set => __pbn__MaxEquity = value;
		}
		public bool ShouldSerializeMaxEquity() => __pbn__MaxEquity != null;
		public void ResetMaxEquity() => __pbn__MaxEquity = default(long?);


		[ProtoMember( 10 , Name = "externalNote", IsRequired = false)]
		[DefaultValue("")]
		public string ExternalNote {
			// Assigning null makes the field absent again, while an explicit "" stays present and
			// is written as an empty string; both read back as "".
			get => __pbn__ExternalNote??"";
			set => __pbn__ExternalNote = value;
		}
		public bool ShouldSerializeExternalNote() => __pbn__ExternalNote != null;
		public void ResetExternalNote() => __pbn__ExternalNote = null;


		/// <summary>
		/// When unset, this reads 0, including through the IProtoMoneyDigits view of this message.
		/// </summary>
		[ProtoMember( 11 , Name = "moneyDigits", IsRequired = false)]
		public uint MoneyDigits {
			get => __pbn__MoneyDigits ?? default(uint);
			set => __pbn__MoneyDigits = value;
		}
		public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
		public void ResetMoneyDigits() => __pbn__MoneyDigits = default(uint?);


		[ProtoMember( 12 , Name = "nonWithdrawableBonus", IsRequired = false)]
		public long NonWithdrawableBonus {
			get => __pbn__NonWithdrawableBonus ?? default(long);
			set => __pbn__NonWithdrawableBonus = value;
		}
		public bool ShouldSerializeNonWithdrawableBonus() => __pbn__NonWithdrawableBonus != null;
		public void ResetNonWithdrawableBonus() => __pbn__NonWithdrawableBonus = default(long?);


		
		// Loggable Protobuf object -------------
		void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
			// Balance, BalanceVersion and ChangeBalanceTimestamp go through SecureProperty instead
			// of Property. Each optional value passes its presence flag, so the builder learns
			// whether that value was actually set.
			builder
				.SecureProperty(Balance, "Balance")
				.SecureProperty(BalanceVersion, ShouldSerializeBalanceVersion(), "BalanceVersion")
				.SecureProperty(ChangeBalanceTimestamp, "ChangeBalanceTimestamp")
				.Property(Delta, "Delta")
				.Property(DepositWithdrawId, "DepositWithdrawId")
				.Property(Equity, ShouldSerializeEquity(), "Equity")
				.Property(ExternalNote, ShouldSerializeExternalNote(), "ExternalNote")
				.Property(MaxEquity, ShouldSerializeMaxEquity(), "MaxEquity")
				.Property(MinEquity, ShouldSerializeMinEquity(), "MinEquity")
				.Property(MoneyDigits, ShouldSerializeMoneyDigits(), "MoneyDigits")
				.Property(NonWithdrawableBonus, ShouldSerializeNonWithdrawableBonus(), "NonWithdrawableBonus")
				.Property(Type, "Type")
				;
		}
	}
}
