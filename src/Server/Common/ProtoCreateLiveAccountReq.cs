/*
 * Describes a request to create a live trading account as a protobuf-net contract with a
 * payload-type tag and numbered account fields. Most fields follow one pattern: a nullable backing
 * field, a getter that substitutes a default when it is null, a ShouldSerialize method that
 * protobuf-net consults to decide whether to write the member, and a Reset method that returns it
 * to the unset state. ProductId and Currency are instead plain required properties. Log reports
 * every field to an IProtoLogBuilder, passing each optional field's set flag alongside its value.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
	/// <summary>
	/// The debugger summary lists the same fields in the same alphabetical order as Log and reads
	/// them through the getters, so unset optional fields show their fallback values rather than
	/// null.
	/// </summary>
	[DebuggerDisplay("AccessRights:{AccessRights};AccountType:{AccountType};BrokerName:{BrokerName};Country:{Country};CountryA2Code:{CountryA2Code};Currency:{Currency};Email:{Email};FrenchRisk:{FrenchRisk};GroupId:{GroupId};IsLimitedRisk:{IsLimitedRisk};LastName:{LastName};Leverage:{Leverage};LeverageInCents:{LeverageInCents};LimitedRiskMarginCalculationStrategy:{LimitedRiskMarginCalculationStrategy};Name:{Name};PayloadType:{PayloadType};PhoneNumber:{PhoneNumber};ProductId:{ProductId};SwapFree:{SwapFree};TotalMarginCalculationType:{TotalMarginCalculationType}")]
	[ProtoContract()]
	public class ProtoCreateLiveAccountReq : IExtensible, ILoggableProtoObject, IHasPayloadType, IProtoCreateAccountReq
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		IExtension __pbn__extensionData;

		[ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_CREATE_LIVE_ACCOUNT_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			// An unset tag reads as PROTO_CREATE_LIVE_ACCOUNT_REQ, and the IHasPayloadType view at
			// the end of the class casts this same getter, so it reports that constant even for a
			// message built without setting it.
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CREATE_LIVE_ACCOUNT_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		ProtoCSPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Required members have no backing field, ShouldSerialize or Reset method; IsRequired has
		/// protobuf-net write them even when they hold a default, and a null here is not replaced
		/// by an empty string the way optional strings are.
		/// </summary>
		[ProtoMember(2, Name = "productId", IsRequired = true)]
		public string ProductId { get; set; }

		[ProtoMember(3, Name = "name"), DefaultValue("")]
		public string Name
		{
			// Example: on a new instance Name reads as "" and ShouldSerializeName returns false,
			// so it is not written; after Name = "" it still reads "" but ShouldSerializeName
			// returns true, so an explicitly empty value is sent and stays distinct from an absent
			// one.
			get => __pbn__Name ?? "";
			set => __pbn__Name = value;
		}
		public bool ShouldSerializeName() => __pbn__Name != null;
		public void ResetName() => __pbn__Name = null;
		/// <summary>
		/// Null in this backing field is the only marker of an unset value; the initial state and
		/// every Reset method rely on it.
		/// </summary>
		string __pbn__Name;

		[ProtoMember(4, Name = "country"), DefaultValue(""), Obsolete]
		public string Country
		{
			get => __pbn__Country ?? "";
			set => __pbn__Country = value;
		}
		public bool ShouldSerializeCountry() => __pbn__Country != null;
		public void ResetCountry() => __pbn__Country = null;
		string __pbn__Country;

		[ProtoMember(5, Name = "email"), DefaultValue("")]
		public string Email
		{
			get => __pbn__Email ?? "";
			set => __pbn__Email = value;
		}
		public bool ShouldSerializeEmail() => __pbn__Email != null;
		public void ResetEmail() => __pbn__Email = null;
		string __pbn__Email;

		[ProtoMember(6, Name = "phoneNumber"), DefaultValue("")]
		public string PhoneNumber
		{
			get => __pbn__PhoneNumber ?? "";
			set => __pbn__PhoneNumber = value;
		}
		public bool ShouldSerializePhoneNumber() => __pbn__PhoneNumber != null;
		public void ResetPhoneNumber() => __pbn__PhoneNumber = null;
		string __pbn__PhoneNumber;

		[ProtoMember(7, Name = "currency", IsRequired = true)]
		public string Currency { get; set; }

		[ProtoMember(8, Name = "leverage")]
		[Obsolete]
		public int Leverage
		{
			// Leverage has no DefaultValue attribute, so its fallback comes only from
			// default(int), which is 0; setting it to 0 still marks it as present.
			get => __pbn__Leverage ?? default(int);
			set => __pbn__Leverage = value;
		}
		public bool ShouldSerializeLeverage() => __pbn__Leverage != null;
		public void ResetLeverage() => __pbn__Leverage = null;
		int? __pbn__Leverage;

		[ProtoMember(9, Name = "accountType"), DefaultValue(ProtoAccountType.HEDGED)]
		public ProtoAccountType AccountType
		{
			// An unset account type reads as HEDGED, matching the DefaultValue attribute; the
			// attribute and the getter fallback must be changed together.
			get => __pbn__AccountType ?? ProtoAccountType.HEDGED;
			set => __pbn__AccountType = value;
		}
		public bool ShouldSerializeAccountType() => __pbn__AccountType != null;
		public void ResetAccountType() => __pbn__AccountType = null;
		ProtoAccountType? __pbn__AccountType;

		[ProtoMember(10, Name = "lastName"), DefaultValue("")]
		public string LastName
		{
			get => __pbn__LastName ?? "";
			set => __pbn__LastName = value;
		}
		public bool ShouldSerializeLastName() => __pbn__LastName != null;
		public void ResetLastName() => __pbn__LastName = null;
		string __pbn__LastName;

		[ProtoMember(11, Name = "swapFree"), DefaultValue(false)]
		public bool SwapFree
		{
			get => __pbn__SwapFree ?? false;
			set => __pbn__SwapFree = value;
		}
		public bool ShouldSerializeSwapFree() => __pbn__SwapFree != null;
		public void ResetSwapFree() => __pbn__SwapFree = null;
		bool? __pbn__SwapFree;

		[ProtoMember(12, Name = "leverageInCents")]
		public uint LeverageInCents
		{
			// Reads 0 when unset; as with the other numeric fields, only
			// ShouldSerializeLeverageInCents tells an explicit 0 from an absent value.
			get => __pbn__LeverageInCents ?? default(uint);
			set => __pbn__LeverageInCents = value;
		}
		public bool ShouldSerializeLeverageInCents() => __pbn__LeverageInCents != null;
		public void ResetLeverageInCents() => __pbn__LeverageInCents = null;
		uint? __pbn__LeverageInCents;

		[ProtoMember(14, Name = "totalMarginCalculationType"), DefaultValue(ProtoTotalMarginCalculationType.MAX)]
		public ProtoTotalMarginCalculationType TotalMarginCalculationType
		{
			// Unset reads as MAX, the same value named in the DefaultValue attribute.
			get => __pbn__TotalMarginCalculationType ?? ProtoTotalMarginCalculationType.MAX;
			set => __pbn__TotalMarginCalculationType = value;
		}
		public bool ShouldSerializeTotalMarginCalculationType() => __pbn__TotalMarginCalculationType != null;
		public void ResetTotalMarginCalculationType() => __pbn__TotalMarginCalculationType = null;
		ProtoTotalMarginCalculationType? __pbn__TotalMarginCalculationType;

		[ProtoMember(15, Name = "brokerName"), DefaultValue("")]
		public string BrokerName
		{
			get => __pbn__BrokerName ?? "";
			set => __pbn__BrokerName = value;
		}
		public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
		public void ResetBrokerName() => __pbn__BrokerName = null;
		string __pbn__BrokerName;

		[ProtoMember(16, Name = "accessRights"), DefaultValue(ProtoAccessRights.FULL_ACCESS)]
		public ProtoAccessRights AccessRights
		{
			// A request that omitted access rights reads as FULL_ACCESS here, so checks on
			// AccessRights alone cannot see that the field was absent; ShouldSerializeAccessRights
			// is the way to tell the two apart.
			get => __pbn__AccessRights ?? ProtoAccessRights.FULL_ACCESS;
			set => __pbn__AccessRights = value;
		}
		public bool ShouldSerializeAccessRights() => __pbn__AccessRights != null;
		public void ResetAccessRights() => __pbn__AccessRights = null;
		ProtoAccessRights? __pbn__AccessRights;

		[ProtoMember(17, Name = "frenchRisk"), Obsolete]
		public bool FrenchRisk
		{
			get => __pbn__FrenchRisk ?? default(bool);
			set => __pbn__FrenchRisk = value;
		}
		public bool ShouldSerializeFrenchRisk() => __pbn__FrenchRisk != null;
		public void ResetFrenchRisk() => __pbn__FrenchRisk = null;
		bool? __pbn__FrenchRisk;

		[ProtoMember(18, Name = "groupId")]
		public long GroupId
		{
			// GroupId reads as 0 when unset; like the other numeric fields without an enum type,
			// it has no DefaultValue attribute.
			get => __pbn__GroupId ?? default(long);
			set => __pbn__GroupId = value;
		}
		public bool ShouldSerializeGroupId() => __pbn__GroupId != null;
		public void ResetGroupId() => __pbn__GroupId = null;
		long? __pbn__GroupId;

		[ProtoMember(19, Name = "countryA2Code")]
		[DefaultValue("")]
		public string CountryA2Code
		{
			get => __pbn__CountryA2Code ?? "";
			set => __pbn__CountryA2Code = value;
		}
		public bool ShouldSerializeCountryA2Code() => __pbn__CountryA2Code != null;
		public void ResetCountryA2Code() => __pbn__CountryA2Code = null;
		string __pbn__CountryA2Code;

		[ProtoMember(20, Name = "isLimitedRisk")]
		public bool IsLimitedRisk
		{
			get => __pbn__IsLimitedRisk ?? default(bool);
			set => __pbn__IsLimitedRisk = value;
		}
		public bool ShouldSerializeIsLimitedRisk() => __pbn__IsLimitedRisk != null;
		public void ResetIsLimitedRisk() => __pbn__IsLimitedRisk = null;
		bool? __pbn__IsLimitedRisk;

		[ProtoMember(21, Name = "limitedRiskMarginCalculationStrategy"), DefaultValue(ProtoLimitedRiskMarginCalculationStrategy.ACCORDING_TO_LEVERAGE)]
		public ProtoLimitedRiskMarginCalculationStrategy LimitedRiskMarginCalculationStrategy
		{
			get => __pbn__LimitedRiskMarginCalculationStrategy ?? ProtoLimitedRiskMarginCalculationStrategy.ACCORDING_TO_LEVERAGE;
			set => __pbn__LimitedRiskMarginCalculationStrategy = value;
		}
		public bool ShouldSerializeLimitedRiskMarginCalculationStrategy() => __pbn__LimitedRiskMarginCalculationStrategy != null;
		public void ResetLimitedRiskMarginCalculationStrategy() => __pbn__LimitedRiskMarginCalculationStrategy = null;
		ProtoLimitedRiskMarginCalculationStrategy? __pbn__LimitedRiskMarginCalculationStrategy;

		/// <summary>
		/// Optional fields pass their ShouldSerialize result so the builder knows whether each
		/// value was set; Currency and ProductId use the two-argument overload because they have no
		/// set flag, and Email alone goes through SecureProperty instead of Property.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
			=> builder
				.Property(AccessRights, ShouldSerializeAccessRights(), nameof(AccessRights))
				.Property(AccountType, ShouldSerializeAccountType(), nameof(AccountType))
				.Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
				.Property(Country, ShouldSerializeCountry(), nameof(Country))
				.Property(CountryA2Code, ShouldSerializeCountryA2Code(), nameof(CountryA2Code))
				.Property(Currency, nameof(Currency))
				.SecureProperty(Email, ShouldSerializeEmail(), nameof(Email))
				.Property(FrenchRisk, ShouldSerializeFrenchRisk(), nameof(FrenchRisk))
				.Property(GroupId, ShouldSerializeGroupId(), nameof(GroupId))
				.Property(IsLimitedRisk, ShouldSerializeIsLimitedRisk(), nameof(IsLimitedRisk))
				.Property(LastName, ShouldSerializeLastName(), nameof(LastName))
				.Property(Leverage, ShouldSerializeLeverage(), nameof(Leverage))
				.Property(LeverageInCents, ShouldSerializeLeverageInCents(), nameof(LeverageInCents))
				.Property(LimitedRiskMarginCalculationStrategy, ShouldSerializeLimitedRiskMarginCalculationStrategy(), nameof(LimitedRiskMarginCalculationStrategy))
				.Property(Name, ShouldSerializeName(), nameof(Name))
				.Property(PhoneNumber, ShouldSerializePhoneNumber(), nameof(PhoneNumber))
				.Property(ProductId, nameof(ProductId))
				.Property(SwapFree, ShouldSerializeSwapFree(), nameof(SwapFree))
				.Property(TotalMarginCalculationType, ShouldSerializeTotalMarginCalculationType(), nameof(TotalMarginCalculationType))
				;

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
