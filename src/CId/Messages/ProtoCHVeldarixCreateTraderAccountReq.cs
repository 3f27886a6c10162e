/*
 * Request message for creating a trader account, serialized by protobuf-net under field numbers 1
 * to 14. Optional fields keep nullable or null-able backing fields, so presence is tracked apart
 * from value. Each public getter returns a fallback when unset. The paired ShouldSerializeX
 * method, which protobuf-net finds by name, tells the serializer whether to write that field.
 * Required fields are plain auto-properties with no presence flag, and the same flags decide how
 * the Log method reports each optional field.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
	[DebuggerDisplay("AccountType:{AccountType};BrokerName:{BrokerName};CountryAlpha2:{CountryAlpha2};CountryId:{CountryId};DepositAmount:{DepositAmount};DepositCurrency:{DepositCurrency};Environment:{Environment};LastName:{LastName};Leverage:{Leverage};Name:{Name};PayloadType:{PayloadType};PhoneNumber:{PhoneNumber};PlantId:{PlantId};SwapFree:{SwapFree}")]
	[ProtoContract]
	public class ProtoCHVeldarixCreateTraderAccountReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		/// <summary>
		/// Holds fields read from the wire that this contract has no member for, so they survive a
		/// decode and re-encode.
		/// </summary>
		private IExtension __pbn__extensionData;

		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Null means never set, and ShouldSerializeCountryId checks exactly that, since the public
		/// property reads 0 either way.
		/// </summary>
		private long? __pbn__CountryId;

		/// <summary>
		/// A null string is the unset state. Assigning null through the property clears presence
		/// just as ResetName does, while assigning "" marks the field present so it is serialized.
		/// </summary>
		private string __pbn__Name;

		private string __pbn__LastName;

		private string __pbn__PhoneNumber;

		private ProtoCHTraderAccountType? __pbn__AccountType;

		private bool? __pbn__SwapFree;

		private string __pbn__DepositAmount;

		private string __pbn__CountryAlpha2;

		/// <summary>
		/// An unset payload type still reads as CH_VELDARIX_CREATE_TRADER_ACCOUNT_REQ, but it is not
		/// serialized until assigned. Routing by IHasPayloadType therefore works even on a freshly
		/// constructed instance.
		/// </summary>
		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCHPayloadType.CH_VELDARIX_CREATE_TRADER_ACCOUNT_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get
			{
				ProtoCHPayloadType? protoCHPayloadType = __pbn__PayloadType;
				if (!protoCHPayloadType.HasValue)
				{
					return ProtoCHPayloadType.CH_VELDARIX_CREATE_TRADER_ACCOUNT_REQ;
				}
				return protoCHPayloadType.GetValueOrDefault();
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		/// <summary>
		/// Required members have no nullable backing field and no ShouldSerialize or Reset method,
		/// so the log call passes no presence flag for them.
		/// </summary>
		[ProtoMember(2, Name = "plantId", IsRequired = true)]
		public string PlantId
		{
			get;
			set;
		}

		[ProtoMember(3, Name = "environment", IsRequired = true)]
		public string Environment
		{
			get;
			set;
		}

		[ProtoMember(4, Name = "brokerName", IsRequired = true)]
		public string BrokerName
		{
			get;
			set;
		}

		[ProtoMember(5, Name = "countryId")]
		[Obsolete]
		public long CountryId
		{
			// Unset reads as 0, so an absent CountryId and a real 0 look the same here; only
			// ShouldSerializeCountryId tells them apart.
			get
			{
				return __pbn__CountryId.GetValueOrDefault();
			}
			set
			{
				__pbn__CountryId = value;
			}
		}

		[ProtoMember(6, Name = "leverage", IsRequired = true)]
		public int Leverage
		{
			get;
			set;
		}

		[ProtoMember(7, Name = "depositCurrency", IsRequired = true)]
		public string DepositCurrency
		{
			get;
			set;
		}

		[ProtoMember(8, Name = "name")]
		[DefaultValue("")]
		public string Name
		{
			get
			{
				return __pbn__Name ?? "";
			}
			set
			{
				__pbn__Name = value;
			}
		}

		[ProtoMember(9, Name = "lastName")]
		[DefaultValue("")]
		public string LastName
		{
			get
			{
				return __pbn__LastName ?? "";
			}
			set
			{
				__pbn__LastName = value;
			}
		}

		[ProtoMember(10, Name = "phoneNumber")]
		[DefaultValue("")]
		public string PhoneNumber
		{
			get
			{
				return __pbn__PhoneNumber ?? "";
			}
			set
			{
				__pbn__PhoneNumber = value;
			}
		}

		[ProtoMember(11, Name = "accountType")]
		[DefaultValue(ProtoCHTraderAccountType.HEDGED)]
		public ProtoCHTraderAccountType AccountType
		{
			// GetValueOrDefault yields the enum's zero member when unset; this getter does not
			// read the DefaultValue attribute.
			get
			{
				return __pbn__AccountType.GetValueOrDefault();
			}
			set
			{
				__pbn__AccountType = value;
			}
		}

		[ProtoMember(12, Name = "swapFree")]
		public bool SwapFree
		{
			// Unset reads false. Assigning false still marks the field present, so it is sent and
			// logged as set.
			get
			{
				return __pbn__SwapFree.GetValueOrDefault();
			}
			set
			{
				__pbn__SwapFree = value;
			}
		}

		[ProtoMember(13, Name = "depositAmount")]
		[DefaultValue("")]
		public string DepositAmount
		{
			get
			{
				return __pbn__DepositAmount ?? "";
			}
			set
			{
				__pbn__DepositAmount = value;
			}
		}

		[ProtoMember(14, Name = "countryAlpha2")]
		[DefaultValue("")]
		public string CountryAlpha2
		{
			get
			{
				return __pbn__CountryAlpha2 ?? "";
			}
			set
			{
				__pbn__CountryAlpha2 = value;
			}
		}

		uint IHasPayloadType.PayloadType
		{
			get
			{
				// The checked cast throws OverflowException instead of wrapping if the enum holds
				// a negative value. An unset field reports the request's default payload type
				// through the property above.
				return checked((uint)PayloadType);
			}
		}

		/// <summary>
		/// Each ShouldSerializeX and ResetX pair reads or clears one backing field, turning the
		/// property between present and absent without touching the other fields.
		/// </summary>
		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType.HasValue;
		}

		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		public bool ShouldSerializeCountryId()
		{
			return __pbn__CountryId.HasValue;
		}

		public void ResetCountryId()
		{
			__pbn__CountryId = null;
		}

		public bool ShouldSerializeName()
		{
			return __pbn__Name != null;
		}

		public void ResetName()
		{
			__pbn__Name = null;
		}

		public bool ShouldSerializeLastName()
		{
			return __pbn__LastName != null;
		}

		public void ResetLastName()
		{
			__pbn__LastName = null;
		}

		public bool ShouldSerializePhoneNumber()
		{
			return __pbn__PhoneNumber != null;
		}

		public void ResetPhoneNumber()
		{
			__pbn__PhoneNumber = null;
		}

		public bool ShouldSerializeAccountType()
		{
			return __pbn__AccountType.HasValue;
		}

		public void ResetAccountType()
		{
			__pbn__AccountType = null;
		}

		public bool ShouldSerializeSwapFree()
		{
			return __pbn__SwapFree.HasValue;
		}

		public void ResetSwapFree()
		{
			__pbn__SwapFree = null;
		}

		public bool ShouldSerializeDepositAmount()
		{
			return __pbn__DepositAmount != null;
		}

		public void ResetDepositAmount()
		{
			__pbn__DepositAmount = null;
		}

		public bool ShouldSerializeCountryAlpha2()
		{
			return __pbn__CountryAlpha2 != null;
		}

		public void ResetCountryAlpha2()
		{
			__pbn__CountryAlpha2 = null;
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Optional fields pass their ShouldSerialize result so the builder can tell an absent
			// field from one holding its fallback, while required fields pass none. Entries follow
			// alphabetical name order, the same as the DebuggerDisplay string.
			builder.Property<ProtoCHTraderAccountType>(AccountType, ShouldSerializeAccountType(), "AccountType").Property<string>(BrokerName, "BrokerName").Property<string>(CountryAlpha2, ShouldSerializeCountryAlpha2(), "CountryAlpha2").Property<long>(CountryId, ShouldSerializeCountryId(), "CountryId")
				.Property<string>(DepositAmount, ShouldSerializeDepositAmount(), "DepositAmount")
				.Property<string>(DepositCurrency, "DepositCurrency")
				.Property<string>(Environment, "Environment")
				.Property<string>(LastName, ShouldSerializeLastName(), "LastName")
				.Property<int>(Leverage, "Leverage")
				.Property<string>(Name, ShouldSerializeName(), "Name")
				.Property<string>(PhoneNumber, ShouldSerializePhoneNumber(), "PhoneNumber")
				.Property<string>(PlantId, "PlantId")
				.Property<bool>(SwapFree, ShouldSerializeSwapFree(), "SwapFree");
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Passing the field by ref lets Extensible.GetExtensionObject store a newly created
			// extension object in it when createIfMissing is true.
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
