/*
 * Defines a request to change a strategy provider's settings: a required provider id plus twelve
 * optional settings and the payload type. Each optional setting keeps a nullable backing field, so
 * any subset of them can be left absent from the message. The ShouldSerialize and Reset methods
 * report and clear that presence. Log lists every setting with its presence flag, and the explicit
 * IHasPayloadType member gives the type as a uint.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;
namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
[DebuggerDisplay("CommissionRate:{CommissionRate};Description:{Description};HideOpenPositions:{HideOpenPositions};LiveOnly:{LiveOnly};LoginForFees:{LoginForFees};ManagementFee:{ManagementFee};MinInvestment:{MinInvestment};MinInvestmentInUsd:{MinInvestmentInUsd};NewWay:{NewWay};PayloadType:{PayloadType};PerformanceFee:{PerformanceFee};PrivacySettings:{PrivacySettings};ShowOpenPositions:{ShowOpenPositions};StrategyProviderId:{StrategyProviderId}")]
public class ProtoJMChangeProviderSettingsReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
	/// <summary>
	/// Keeps unknown wire fields so protobuf-net can write them back out on the next serialization.
	/// </summary>
	private IExtension __pbn__extensionData;

	private ProtoCHPayloadType? __pbn__PayloadType;

	private string __pbn__Description;

	private long? __pbn__MinInvestment;

	private ProtoJMPrivacySettings? __pbn__PrivacySettings;

	private bool? __pbn__HideOpenPositions;

	private int? __pbn__ManagementFee;

	private int? __pbn__PerformanceFee;

	private int? __pbn__CommissionRate;

	private bool? __pbn__LiveOnly;

	private long? __pbn__LoginForFees;

	private ProtoJMVisibility? __pbn__ShowOpenPositions;

	private bool? __pbn__NewWay;

	private long? __pbn__MinInvestmentInUsd;

	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}

	[ProtoMember(1, Name = "payloadType")]
	[DefaultValue(ProtoCHPayloadType.JM_CHANGE_PROVIDER_SETTINGS_REQ)]
	public ProtoCHPayloadType PayloadType
	{
		get
		{
			// When unset, reads as the settings-request constant, while ShouldSerializePayloadType
			// stays false and the field is not written.
			return __pbn__PayloadType ?? ProtoCHPayloadType.JM_CHANGE_PROVIDER_SETTINGS_REQ;
		}
		set
		{
			__pbn__PayloadType = value;
		}
	}

	public bool ShouldSerializePayloadType()
	{
		return __pbn__PayloadType.HasValue;
	}

	public void ResetPayloadType()
	{
		__pbn__PayloadType = null;
	}

	[ProtoMember(2, Name = "strategyProviderId", IsRequired = true)]
	public long StrategyProviderId { get; set; }

	[ProtoMember(3, Name = "description")]
	[DefaultValue("")]
	public string Description
	{
		get
		{
			// Null means unset. An empty string still counts as present and is sent, whereas
			// assigning null behaves like ResetDescription.
			return __pbn__Description ?? "";
		}
		set
		{
			__pbn__Description = value;
		}
	}

	public bool ShouldSerializeDescription()
	{
		return __pbn__Description != null;
	}

	public void ResetDescription()
	{
		__pbn__Description = null;
	}

	[ProtoMember(4, Name = "minInvestment")]
	[System.ObsoleteAttribute]
	public long MinInvestment
	{
		get
		{
			// Marked obsolete. MinInvestmentInUsd at tag 14 is a separate field, and setting one
			// leaves the other untouched.
			return __pbn__MinInvestment.GetValueOrDefault();
		}
		set
		{
			__pbn__MinInvestment = value;
		}
	}

	public bool ShouldSerializeMinInvestment()
	{
		return __pbn__MinInvestment.HasValue;
	}

	public void ResetMinInvestment()
	{
		__pbn__MinInvestment = null;
	}

	[ProtoMember(5, Name = "privacySettings")]
	[DefaultValue(ProtoJMPrivacySettings.NO_LIMITS)]
	public ProtoJMPrivacySettings PrivacySettings
	{
		get
		{
			// When unset, this returns the enum's zero value via GetValueOrDefault, whatever the
			// DefaultValue attribute names; use ShouldSerializePrivacySettings to know whether it
			// was set.
			return __pbn__PrivacySettings.GetValueOrDefault();
		}
		set
		{
			__pbn__PrivacySettings = value;
		}
	}

	public bool ShouldSerializePrivacySettings()
	{
		return __pbn__PrivacySettings.HasValue;
	}

	public void ResetPrivacySettings()
	{
		__pbn__PrivacySettings = null;
	}

	[ProtoMember(6, Name = "hideOpenPositions")]
	[System.ObsoleteAttribute]
	public bool HideOpenPositions
	{
		get
		{
			// Unset reads as false, the same as an explicit false unless
			// ShouldSerializeHideOpenPositions is checked. ShowOpenPositions at tag 12 is a
			// separate field.
			return __pbn__HideOpenPositions.GetValueOrDefault();
		}
		set
		{
			__pbn__HideOpenPositions = value;
		}
	}

	public bool ShouldSerializeHideOpenPositions()
	{
		return __pbn__HideOpenPositions.HasValue;
	}

	public void ResetHideOpenPositions()
	{
		__pbn__HideOpenPositions = null;
	}

	[ProtoMember(7, Name = "managementFee")]
	public int ManagementFee
	{
		get
		{
			// The three fee and rate fields read 0 when unset, so a 0 here may mean the field was
			// never sent; check the matching ShouldSerialize method before treating it as a value
			// that was sent.
			return __pbn__ManagementFee.GetValueOrDefault();
		}
		set
		{
			__pbn__ManagementFee = value;
		}
	}

	public bool ShouldSerializeManagementFee()
	{
		return __pbn__ManagementFee.HasValue;
	}

	public void ResetManagementFee()
	{
		__pbn__ManagementFee = null;
	}

	[ProtoMember(8, Name = "performanceFee")]
	public int PerformanceFee
	{
		get
		{
			return __pbn__PerformanceFee.GetValueOrDefault();
		}
		set
		{
			__pbn__PerformanceFee = value;
		}
	}

	public bool ShouldSerializePerformanceFee()
	{
		return __pbn__PerformanceFee.HasValue;
	}

	public void ResetPerformanceFee()
	{
		__pbn__PerformanceFee = null;
	}

	[ProtoMember(9, Name = "commissionRate")]
	public int CommissionRate
	{
		get
		{
			return __pbn__CommissionRate.GetValueOrDefault();
		}
		set
		{
			__pbn__CommissionRate = value;
		}
	}

	public bool ShouldSerializeCommissionRate()
	{
		return __pbn__CommissionRate.HasValue;
	}

	public void ResetCommissionRate()
	{
		__pbn__CommissionRate = null;
	}

	[ProtoMember(10, Name = "liveOnly")]
	public bool LiveOnly
	{
		get
		{
			return __pbn__LiveOnly.GetValueOrDefault();
		}
		set
		{
			__pbn__LiveOnly = value;
		}
	}

	public bool ShouldSerializeLiveOnly()
	{
		return __pbn__LiveOnly.HasValue;
	}

	public void ResetLiveOnly()
	{
		__pbn__LiveOnly = null;
	}

	[ProtoMember(11, Name = "loginForFees")]
	public long LoginForFees
	{
		get
		{
			return __pbn__LoginForFees.GetValueOrDefault();
		}
		set
		{
			__pbn__LoginForFees = value;
		}
	}

	public bool ShouldSerializeLoginForFees()
	{
		return __pbn__LoginForFees.HasValue;
	}

	public void ResetLoginForFees()
	{
		__pbn__LoginForFees = null;
	}

	[ProtoMember(12, Name = "showOpenPositions")]
	[DefaultValue(ProtoJMVisibility.TO_ALL)]
	public ProtoJMVisibility ShowOpenPositions
	{
		get
		{
			// Same fallback as PrivacySettings: unset returns the enum's zero value regardless of
			// the DefaultValue attribute.
			return __pbn__ShowOpenPositions.GetValueOrDefault();
		}
		set
		{
			__pbn__ShowOpenPositions = value;
		}
	}

	public bool ShouldSerializeShowOpenPositions()
	{
		return __pbn__ShowOpenPositions.HasValue;
	}

	public void ResetShowOpenPositions()
	{
		__pbn__ShowOpenPositions = null;
	}

	[ProtoMember(13, Name = "newWay")]
	[System.ObsoleteAttribute]
	public bool NewWay
	{
		get
		{
			return __pbn__NewWay.GetValueOrDefault();
		}
		set
		{
			__pbn__NewWay = value;
		}
	}

	public bool ShouldSerializeNewWay()
	{
		return __pbn__NewWay.HasValue;
	}

	public void ResetNewWay()
	{
		__pbn__NewWay = null;
	}

	[ProtoMember(14, Name = "minInvestmentInUsd")]
	public long MinInvestmentInUsd
	{
		get
		{
			return __pbn__MinInvestmentInUsd.GetValueOrDefault();
		}
		set
		{
			__pbn__MinInvestmentInUsd = value;
		}
	}

	public bool ShouldSerializeMinInvestmentInUsd()
	{
		return __pbn__MinInvestmentInUsd.HasValue;
	}

	public void ResetMinInvestmentInUsd()
	{
		__pbn__MinInvestmentInUsd = null;
	}

	void ILoggableProtoObject.Log(IProtoLogBuilder builder)
	{
		// Fields are logged alphabetically with presence flags, the obsolete ones included.
		// StrategyProviderId comes last without a flag since it is always present, and PayloadType
		// is left out.
		builder.Property(CommissionRate, ShouldSerializeCommissionRate(), "CommissionRate").Property(Description, ShouldSerializeDescription(), "Description").Property(HideOpenPositions, ShouldSerializeHideOpenPositions(), "HideOpenPositions").Property(LiveOnly, ShouldSerializeLiveOnly(), "LiveOnly")
			.Property(LoginForFees, ShouldSerializeLoginForFees(), "LoginForFees")
			.Property(ManagementFee, ShouldSerializeManagementFee(), "ManagementFee")
			.Property(MinInvestment, ShouldSerializeMinInvestment(), "MinInvestment")
			.Property(MinInvestmentInUsd, ShouldSerializeMinInvestmentInUsd(), "MinInvestmentInUsd")
			.Property(NewWay, ShouldSerializeNewWay(), "NewWay")
			.Property(PerformanceFee, ShouldSerializePerformanceFee(), "PerformanceFee")
			.Property(PrivacySettings, ShouldSerializePrivacySettings(), "PrivacySettings")
			.Property(ShowOpenPositions, ShouldSerializeShowOpenPositions(), "ShowOpenPositions")
			.Property(StrategyProviderId, "StrategyProviderId");
	}

	/// <summary>
	/// The checked cast throws OverflowException rather than wrapping if the enum value is
	/// negative.
	/// </summary>
	uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
}
