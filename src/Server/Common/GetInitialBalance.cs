/*
 * Defines protobuf-net message contracts for several request and response pairs, each tagged with
 * its own payload type constant. Optional fields sit in nullable backing fields, so a field that
 * was never set differs from one set to zero, false or empty. Getters give a fallback for unset
 * fields, ShouldSerialize methods let the serializer skip unset fields, and Reset methods return a
 * field to unset. PayloadType falls back to a constant specific to each class, and the
 * IHasPayloadType view exposes it as a uint, so the message kind can be read even when field 1 was
 * never written. Most classes also pass their fields, each with a presence flag, to an
 * IProtoLogBuilder through Log.
 */
using Core.Protobuf.Common;

// ReSharper disable InconsistentNaming
// ReSharper disable once CheckNamespace
namespace Core.Protobuf.Server.Common
{
	/// <summary>
	///  Change Basic Account Attributes Request
	///</summary>
	[global::ProtoBuf.ProtoContract()]
	[global::System.Diagnostics.DebuggerDisplay("AccountType:{AccountType};DepositAssetId:{DepositAssetId};FairStopOut:{FairStopOut};LeverageInCents:{LeverageInCents};PayloadType:{PayloadType}")]
	public class ProtoChangeBasicAccountAttributesReq : global::ProtoBuf.IExtensible
, ILoggableProtoObject
, IHasPayloadType
	{
		/// <summary>
		/// Holds wire fields that match no member of this contract, so they are kept across a read
		/// and re-write; it stays null until protobuf-net requests it with createIfMissing set to
		/// true.
		/// </summary>
		private global::ProtoBuf.IExtension __pbn__extensionData;
		/// <summary>
		/// Delegates to the protobuf-net helper, which creates the store in the ref field only when
		/// createIfMissing is true; a false argument on an instance with nothing stored returns
		/// null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// Null means field 1 was neither assigned nor read, which is not the same as an explicit
		/// value equal to the fallback constant.
		/// </summary>
		private ProtoCSPayloadType? __pbn__PayloadType;
		[global::ProtoBuf.ProtoMember(1, Name=@"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_BASIC_ACCOUNT_ATTRIBUTES_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			// When unset, the getter returns this class's own constant, so a fresh instance, or
			// one whose sender omitted field 1, still reports
			// PROTO_CHANGE_BASIC_ACCOUNT_ATTRIBUTES_REQ.
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_BASIC_ACCOUNT_ATTRIBUTES_REQ;
			set => __pbn__PayloadType = value;
		}
		/// <summary>
		/// protobuf-net calls this method to decide whether to write field 1: a fresh instance
		/// writes nothing, but assigning PayloadType, even to the same constant, makes this true
		/// and the field is written.
		/// </summary>
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		/// <summary>
		/// Clears the field back to unset, so ShouldSerializePayloadType turns false and the getter
		/// falls back to the constant again.
		/// </summary>
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Nullable storage separates an explicit 0 from absence: after DepositAssetId = 0, field 2
		/// is written as 0, while an untouched instance omits it even though both read back 0.
		/// </summary>
		private long? __pbn__DepositAssetId;
		[global::ProtoBuf.ProtoMemberAttribute(2, Name = "depositAssetId")]
		public long DepositAssetId
		{
			get => __pbn__DepositAssetId ?? default;
			set => __pbn__DepositAssetId = value;
		}
		public bool ShouldSerializeDepositAssetId() => __pbn__DepositAssetId != null;
		public void ResetDepositAssetId() => __pbn__DepositAssetId = null;

		/// <summary>
		/// Unset and an explicit 0 both read back as 0 through LeverageInCents; only
		/// ShouldSerializeLeverageInCents tells them apart.
		/// </summary>
		private uint? __pbn__LeverageInCents;
		[global::ProtoBuf.ProtoMemberAttribute(3, Name = "leverageInCents")]
		public uint LeverageInCents
		{
			get => __pbn__LeverageInCents ?? default;
			set => __pbn__LeverageInCents = value;
		}
		public bool ShouldSerializeLeverageInCents() => __pbn__LeverageInCents != null;
		public void ResetLeverageInCents() => __pbn__LeverageInCents = null;

		private ProtoAccountType? __pbn__AccountType;
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"accountType"), global::System.ComponentModel.DefaultValue(ProtoAccountType.HEDGED)]
		public ProtoAccountType AccountType
		{
			// When unset, the getter yields default(ProtoAccountType), the enum's zero value, and
			// it does not read the DefaultValue attribute on the property.
			get => __pbn__AccountType ?? default;
			set => __pbn__AccountType = value;
		}
		public bool ShouldSerializeAccountType() => __pbn__AccountType != null;
		public void ResetAccountType() => __pbn__AccountType = null;

		/// <summary>
		/// Example: a fresh instance omits field 5 and FairStopOut reads false; after FairStopOut =
		/// false it still reads false, but field 5 is now written as false.
		/// </summary>
		private bool? __pbn__FairStopOut;
		[global::ProtoBuf.ProtoMemberAttribute(5, Name = "fairStopOut")]
		public bool FairStopOut
		{
			get => __pbn__FairStopOut ?? default;
			set => __pbn__FairStopOut = value;
		}
		public bool ShouldSerializeFairStopOut() => __pbn__FairStopOut != null;
		public void ResetFairStopOut() => __pbn__FairStopOut = null;

		#region ILoggableProtoObject Members

		/// <summary>
		/// Explicit interface implementation, so it is reachable only through an
		/// ILoggableProtoObject reference; each value travels with its ShouldSerialize flag so the
		/// builder can tell set fields from fallbacks, and PayloadType is not logged.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(AccountType, ShouldSerializeAccountType(), nameof(AccountType))
				.Property(DepositAssetId, ShouldSerializeDepositAssetId(), nameof(DepositAssetId))
				.Property(FairStopOut, ShouldSerializeFairStopOut(), nameof(FairStopOut))
				.Property(LeverageInCents, ShouldSerializeLeverageInCents(), nameof(LeverageInCents));
		}

		#endregion

		#region IHasPayloadType Members

		/// <summary>
		/// Casts the enum to uint for callers that only know IHasPayloadType; because it goes
		/// through the public getter, an unset field still yields this class's constant.
		/// </summary>
		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		#endregion
	}
	/// <summary>
	///  Change Basic Account Attributes Response
	///</summary>
	[global::ProtoBuf.ProtoContract()]
	[global::System.Diagnostics.DebuggerDisplay("AccountType:{AccountType};DepositAssetId:{DepositAssetId};FairStopOut:{FairStopOut};LeverageInCents:{LeverageInCents};PayloadType:{PayloadType}")]
	public class ProtoChangeBasicAccountAttributesRes : global::ProtoBuf.IExtensible
, ILoggableProtoObject
, IHasPayloadType
	{
		/// <summary>
		/// Same unknown-field store as in the request; the two classes share no state.
		/// </summary>
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoCSPayloadType? __pbn__PayloadType;
		[global::ProtoBuf.ProtoMember(1, Name=@"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_BASIC_ACCOUNT_ATTRIBUTES_RES)]
		public ProtoCSPayloadType PayloadType
		{
			// Falls back to the response constant, so a response built without touching
			// PayloadType still identifies itself as PROTO_CHANGE_BASIC_ACCOUNT_ATTRIBUTES_RES.
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_BASIC_ACCOUNT_ATTRIBUTES_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Uses the same field numbers 2 to 5 as the request, so each attribute keeps the same tag
		/// in both directions.
		/// </summary>
		private long? __pbn__DepositAssetId;
		[global::ProtoBuf.ProtoMemberAttribute(2, Name = "depositAssetId")]
		public long DepositAssetId
		{
			get => __pbn__DepositAssetId ?? default;
			set => __pbn__DepositAssetId = value;
		}
		public bool ShouldSerializeDepositAssetId() => __pbn__DepositAssetId != null;
		public void ResetDepositAssetId() => __pbn__DepositAssetId = null;

		private uint? __pbn__LeverageInCents;
		[global::ProtoBuf.ProtoMemberAttribute(3, Name = "leverageInCents")]
		public uint LeverageInCents
		{
			get => __pbn__LeverageInCents ?? default;
			set => __pbn__LeverageInCents = value;
		}
		public bool ShouldSerializeLeverageInCents() => __pbn__LeverageInCents != null;
		public void ResetLeverageInCents() => __pbn__LeverageInCents = null;

		private ProtoAccountType? __pbn__AccountType;
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"accountType"), global::System.ComponentModel.DefaultValue(ProtoAccountType.HEDGED)]
		public ProtoAccountType AccountType
		{
			// As in the request, unset returns the enum's zero value.
			get => __pbn__AccountType ?? default;
			set => __pbn__AccountType = value;
		}
		public bool ShouldSerializeAccountType() => __pbn__AccountType != null;
		public void ResetAccountType() => __pbn__AccountType = null;

		private bool? __pbn__FairStopOut;
		[global::ProtoBuf.ProtoMemberAttribute(5, Name = "fairStopOut")]
		public bool FairStopOut
		{
			get => __pbn__FairStopOut ?? default;
			set => __pbn__FairStopOut = value;
		}
		public bool ShouldSerializeFairStopOut() => __pbn__FairStopOut != null;
		public void ResetFairStopOut() => __pbn__FairStopOut = null;

		#region ILoggableProtoObject Members

		/// <summary>
		/// Logs the same four fields as the request, in the same order and with the same presence
		/// flags.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(AccountType, ShouldSerializeAccountType(), nameof(AccountType))
				.Property(DepositAssetId, ShouldSerializeDepositAssetId(), nameof(DepositAssetId))
				.Property(FairStopOut, ShouldSerializeFairStopOut(), nameof(FairStopOut))
				.Property(LeverageInCents, ShouldSerializeLeverageInCents(), nameof(LeverageInCents));
		}

		#endregion

		#region IHasPayloadType Members

		/// <summary>
		/// Yields the response constant when PayloadType is unset, since it reads the getter rather
		/// than the backing field.
		/// </summary>
		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		#endregion
	}
	/// <summary>
	///  Withdraw Request
	///</summary>
	[global::ProtoBuf.ProtoContract()]
	public class ProtoWithdrawReq : global::ProtoBuf.IExtensible
, IHasPayloadType
, ILoggableProtoObject
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoCSPayloadType? __pbn__PayloadType;
		[global::ProtoBuf.ProtoMember(1, Name=@"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_WITHDRAW_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			// Unset payload type reads as PROTO_WITHDRAW_REQ.
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_WITHDRAW_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// A plain auto-property with IsRequired, so there is no nullable storage and no
		/// ShouldSerialize method; field 2 is written on every serialization, including an Amount
		/// of 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"amount")]
		public long Amount {get;set;}

		private string? __pbn__Comment;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"comment", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string Comment
		{
			// An unset comment reads as the empty string; assigning null stores null, which acts
			// like ResetComment and drops field 3, while assigning "" sets it and writes an empty
			// string.
			get => __pbn__Comment ?? "";
			set => __pbn__Comment = value;
		}
		public bool ShouldSerializeComment() => __pbn__Comment != null;
		public void ResetComment() => __pbn__Comment = null;

		/// <summary>
		/// NewWay follows the nullable pattern: an explicit false is written as field 4, while an
		/// unset value is omitted but still reads false.
		/// </summary>
		private bool? __pbn__NewWay;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"newWay", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool NewWay
		{
			get => __pbn__NewWay ?? default;
			set => __pbn__NewWay = value;
		}
		public bool ShouldSerializeNewWay() => __pbn__NewWay != null;
		public void ResetNewWay() => __pbn__NewWay = null;

		#region IHasPayloadType Members

		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		#endregion

		#region ILoggableProtoObject Members

		/// <summary>
		/// Declared public rather than as an explicit interface member, so it can be called on a
		/// ProtoWithdrawReq directly; Amount is logged without a presence flag because it is always
		/// present.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(Amount, nameof(Amount))
				.Property(Comment, ShouldSerializeComment(), nameof(Comment))
				.Property(NewWay, ShouldSerializeNewWay(), nameof(NewWay));
		}

		#endregion
	}

	/// <summary>
	///  Withdraw Response
	///</summary>
	[global::ProtoBuf.ProtoContract()]
	public class ProtoWithdrawRes : global::ProtoBuf.IExtensible
, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// Carries only the payload type, so a default-constructed response writes no fields at all
		/// yet still reports PROTO_WITHDRAW_RES through the getter.
		/// </summary>
		private ProtoCSPayloadType? __pbn__PayloadType;
		[global::ProtoBuf.ProtoMember(1, Name=@"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_WITHDRAW_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_WITHDRAW_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		#region IHasPayloadType Members

		/// <summary>
		/// Exposes the withdraw response constant as a uint even when field 1 was absent on the
		/// wire.
		/// </summary>
		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		#endregion
	}

	/// <summary>
	///  Cancel Withdraw Request
	///</summary>
	[global::ProtoBuf.ProtoContract()]
	[global::System.Diagnostics.DebuggerDisplay("Id:{Id};PayloadType:{PayloadType}")]
	public class ProtoCancelWithdrawReq : global::ProtoBuf.IExtensible
, ILoggableProtoObject
, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoCSPayloadType? __pbn__PayloadType;
		[global::ProtoBuf.ProtoMember(1, Name=@"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CANCEL_WITHDRAW_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			// Unset payload type reads as PROTO_CANCEL_WITHDRAW_REQ.
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CANCEL_WITHDRAW_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Required and not nullable, so field 2 is always written, and an Id of 0 goes out as 0
		/// rather than being omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id")]
		public long Id {get;set;}

		#region ILoggableProtoObject Members

		/// <summary>
		/// Only Id is logged, with no presence flag because it has no unset state.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(Id, nameof(Id));
		}

		#endregion

		#region IHasPayloadType Members

		uint IHasPayloadType.PayloadType => (uint) PayloadType;

		#endregion
	}

	/// <summary>
	///  Cancel Withdraw Response
	///</summary>
	[global::ProtoBuf.ProtoContract()]
	public class ProtoCancelWithdrawRes : global::ProtoBuf.IExtensible
, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoCSPayloadType? __pbn__PayloadType;
		[global::ProtoBuf.ProtoMember(1, Name=@"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CANCEL_WITHDRAW_RES)]
		public ProtoCSPayloadType PayloadType
		{
			// The only field; an untouched instance serializes empty but reads
			// PROTO_CANCEL_WITHDRAW_RES.
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CANCEL_WITHDRAW_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		#region IHasPayloadType Members

		uint IHasPayloadType.PayloadType => (uint) PayloadType;

		#endregion
	}

	/// <summary>
	///  Get Initial Balance Request
	///</summary>
	[global::ProtoBuf.ProtoContract()]
	public class ProtoGetInitialBalanceReq : global::ProtoBuf.IExtensible
, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoCSPayloadType? __pbn__PayloadType;
		[global::ProtoBuf.ProtoMember(1, Name=@"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_INITIAL_BALANCE_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			// The request has no fields beyond the payload type, so the message kind alone is its
			// content.
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_INITIAL_BALANCE_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		#region IHasPayloadType Members

		/// <summary>
		/// Same uint cast as the other messages; it is the only non-payload member this class
		/// exposes.
		/// </summary>
		uint IHasPayloadType.PayloadType => (uint) PayloadType;

		#endregion
	}

	/// <summary>
	///  Get Initial Balance Response
	///</summary>
	[global::ProtoBuf.ProtoContract()]
	public class ProtoGetInitialBalanceRes : global::ProtoBuf.IExtensible
, IHasPayloadType
, ILoggableProtoObject
, IProtoMoneyDigits
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoCSPayloadType? __pbn__PayloadType;
		[global::ProtoBuf.ProtoMember(1, Name=@"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_INITIAL_BALANCE_RES)]
		public ProtoCSPayloadType PayloadType
		{
			// Unset payload type reads as PROTO_GET_INITIAL_BALANCE_RES.
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_INITIAL_BALANCE_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Balance and MoneyDigits have independent presence: a response can carry a written
		/// Balance of 0 with MoneyDigits absent, and both would read 0.
		/// </summary>
		private long? __pbn__Balance;
		[global::ProtoBuf.ProtoMemberAttribute(2, Name = "balance")]
		public long Balance
		{
			get => __pbn__Balance ?? default;
			set => __pbn__Balance = value;
		}
		public bool ShouldSerializeBalance() => __pbn__Balance != null;
		public void ResetBalance() => __pbn__Balance = null;

		/// <summary>
		/// Unset MoneyDigits reads as 0, the same as an explicit 0; ShouldSerializeMoneyDigits is
		/// the only way to tell them apart.
		/// </summary>
		private uint? __pbn__MoneyDigits;
		[global::ProtoBuf.ProtoMemberAttribute(3, Name = "moneyDigits")]
		public uint MoneyDigits
		{
			get => __pbn__MoneyDigits ?? default;
			set => __pbn__MoneyDigits = value;
		}
		public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
		public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
		#region IHasPayloadType Members

		uint IHasPayloadType.PayloadType => (uint) PayloadType;

		#endregion

		#region ILoggableProtoObject Members

		/// <summary>
		/// Public logging of Balance then MoneyDigits, each with its presence flag, so an absent
		/// balance can be logged differently from a zero balance.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(Balance, ShouldSerializeBalance(), nameof(Balance))
				.Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits));
		}

		#endregion
	}

	/// <summary>
	///  Get Initial Balance Request
	///</summary>
	[global::ProtoBuf.ProtoContract()]
	[global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};TraderLogin:{TraderLogin}")]
	public class ProtoManagerGetInitialBalanceReq : global::ProtoBuf.IExtensible
, ILoggableProtoObject
, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoCSPayloadType? __pbn__PayloadType;
		[global::ProtoBuf.ProtoMember(1, Name=@"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_GET_INITIAL_BALANCE_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			// Unset payload type reads as PROTO_MANAGER_GET_INITIAL_BALANCE_REQ, distinct from the
			// non-manager request constant even though both classes share a summary.
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_GET_INITIAL_BALANCE_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Required and not nullable, so the trader login is always written, even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"traderLogin")]
		public long TraderLogin {get;set;}

		#region ILoggableProtoObject Members

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Logs only TraderLogin without a presence flag, since the property has no unset
			// state.
			builder.Property(TraderLogin, nameof(TraderLogin));
		}

		#endregion

		#region IHasPayloadType Members

		uint IHasPayloadType.PayloadType => (uint) PayloadType;

		#endregion
	}

	/// <summary>
	///  Get Initial Balance Response
	///</summary>
	[global::ProtoBuf.ProtoContract()]
	public class ProtoManagerGetInitialBalanceRes : global::ProtoBuf.IExtensible
, IHasPayloadType
, ILoggableProtoObject
, IProtoMoneyDigits
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoCSPayloadType? __pbn__PayloadType;
		[global::ProtoBuf.ProtoMember(1, Name=@"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_GET_INITIAL_BALANCE_RES)]
		public ProtoCSPayloadType PayloadType
		{
			// Falls back to the manager response constant, which keeps this class distinguishable
			// from ProtoGetInitialBalanceRes on the wire despite their identical fields.
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_GET_INITIAL_BALANCE_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Same field numbers and nullable pattern as ProtoGetInitialBalanceRes: field 2 for the
		/// balance and field 3 for the digits.
		/// </summary>
		private long? __pbn__Balance;
		[global::ProtoBuf.ProtoMemberAttribute(2, Name = "balance")]
		public long Balance
		{
			get => __pbn__Balance ?? default;
			set => __pbn__Balance = value;
		}
		public bool ShouldSerializeBalance() => __pbn__Balance != null;
		public void ResetBalance() => __pbn__Balance = null;

		private uint? __pbn__MoneyDigits;
		[global::ProtoBuf.ProtoMemberAttribute(3, Name = "moneyDigits")]
		public uint MoneyDigits
		{
			get => __pbn__MoneyDigits ?? default;
			set => __pbn__MoneyDigits = value;
		}
		public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
		public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
		#region IHasPayloadType Members

		uint IHasPayloadType.PayloadType => (uint) PayloadType;

		#endregion

		#region ILoggableProtoObject Members

		/// <summary>
		/// Logs the same two fields in the same order as the non-manager response.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(Balance, ShouldSerializeBalance(), nameof(Balance))
				.Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits));
		}

		#endregion
	}

	/// <summary>
	///  Get Symbol Description Request
	///</summary>
	[global::ProtoBuf.ProtoContract()]
	public class ProtoGetSymbolDescriptionReq : global::ProtoBuf.IExtensible
, IHasPayloadType
, ILoggableProtoObject
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoCSPayloadType? __pbn__PayloadType;
		[global::ProtoBuf.ProtoMember(1, Name=@"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_DESCRIPTION_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			// Unset payload type reads as PROTO_SYMBOL_DESCRIPTION_REQ.
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_DESCRIPTION_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Required plain long: field 2 is written on every serialization, and a SymbolId of 0 is
		/// sent as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"symbolId")]
		public long SymbolId {get;set;}

		#region IHasPayloadType Members

		uint IHasPayloadType.PayloadType => (uint) PayloadType;

		#endregion

		#region ILoggableProtoObject Members

		public void Log(IProtoLogBuilder protoLogger)
		{
			// Logs the symbol id without a presence flag; PayloadType is not logged here either.
			protoLogger.Property(SymbolId, nameof(SymbolId));
		}

		#endregion
	}
}
