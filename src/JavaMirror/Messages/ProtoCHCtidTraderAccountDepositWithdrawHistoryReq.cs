/*
 * Carries a request for a trader account's deposit and withdrawal history as a protobuf-net
 * contract with eight optional fields besides the payload type. Each optional field sits in a
 * nullable backing field, so protobuf-net can tell "never set" from "set to the default" through
 * the matching ShouldSerialize method, and the Reset method returns a field to the unset state.
 * Log reads the same presence flags to report each value. The explicit IHasPayloadType member
 * exposes the message type as an unsigned number.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
[DebuggerDisplay("CtidTraderAccountId:{CtidTraderAccountId};Cursor:{Cursor};FromTimestamp:{FromTimestamp};Limit:{Limit};PayloadType:{PayloadType};PlantId:{PlantId};SharingCode:{SharingCode};ToTimestamp:{ToTimestamp};TraderLogin:{TraderLogin}")]
public class ProtoCHCtidTraderAccountDepositWithdrawHistoryReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
	/// <summary>
	/// Holds fields read from the wire that have no matching member here, so protobuf-net can write
	/// them back out when the message is serialized again.
	/// </summary>
	private IExtension __pbn__extensionData;

	private ProtoCHPayloadType? __pbn__PayloadType;

	private long? __pbn__CtidTraderAccountId;

	private int? __pbn__Limit;

	private string __pbn__Cursor;

	private long? __pbn__FromTimestamp;

	private long? __pbn__ToTimestamp;

	private long? __pbn__TraderLogin;

	private string __pbn__PlantId;

	private string __pbn__SharingCode;

	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}

	[ProtoMember(1, Name = "payloadType")]
	[DefaultValue(ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_DEPOSIT_WITHDRAW_HISTORY_REQ)]
	public ProtoCHPayloadType PayloadType
	{
		get
		{
			// When never set, the getter falls back to this message's own type constant. Readers
			// therefore see the right type even though ShouldSerializePayloadType reports false
			// and the field is left off the wire.
			return __pbn__PayloadType ?? ProtoCHPayloadType.CH_CTID_TRADER_ACCOUNT_DEPOSIT_WITHDRAW_HISTORY_REQ;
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

	[ProtoMember(2, Name = "ctidTraderAccountId")]
	[Obsolete]
	public long CtidTraderAccountId
	{
		get
		{
			return __pbn__CtidTraderAccountId.GetValueOrDefault();
		}
		set
		{
			__pbn__CtidTraderAccountId = value;
		}
	}

	public bool ShouldSerializeCtidTraderAccountId()
	{
		return __pbn__CtidTraderAccountId.HasValue;
	}

	public void ResetCtidTraderAccountId()
	{
		__pbn__CtidTraderAccountId = null;
	}

	[ProtoMember(3, Name = "limit")]
	public int Limit
	{
		get
		{
			// An unset limit reads as 0, the same as an explicit 0; only ShouldSerializeLimit
			// tells the two apart.
			return __pbn__Limit.GetValueOrDefault();
		}
		set
		{
			__pbn__Limit = value;
		}
	}

	public bool ShouldSerializeLimit()
	{
		return __pbn__Limit.HasValue;
	}

	public void ResetLimit()
	{
		__pbn__Limit = null;
	}

	[ProtoMember(4, Name = "cursor")]
	[DefaultValue("")]
	public string Cursor
	{
		get
		{
			// Null means unset. Assigning the empty string still marks the field present and
			// writes it, while assigning null acts like ResetCursor.
			return __pbn__Cursor ?? "";
		}
		set
		{
			__pbn__Cursor = value;
		}
	}

	public bool ShouldSerializeCursor()
	{
		return __pbn__Cursor != null;
	}

	public void ResetCursor()
	{
		__pbn__Cursor = null;
	}

	[ProtoMember(5, Name = "fromTimestamp")]
	public long FromTimestamp
	{
		get
		{
			// Unset reads as 0. Log hands this value, with its presence flag, to TimestampProperty
			// rather than Property, as it does for ToTimestamp.
			return __pbn__FromTimestamp.GetValueOrDefault();
		}
		set
		{
			__pbn__FromTimestamp = value;
		}
	}

	public bool ShouldSerializeFromTimestamp()
	{
		return __pbn__FromTimestamp.HasValue;
	}

	public void ResetFromTimestamp()
	{
		__pbn__FromTimestamp = null;
	}

	[ProtoMember(6, Name = "toTimestamp")]
	public long ToTimestamp
	{
		get
		{
			return __pbn__ToTimestamp.GetValueOrDefault();
		}
		set
		{
			__pbn__ToTimestamp = value;
		}
	}

	public bool ShouldSerializeToTimestamp()
	{
		return __pbn__ToTimestamp.HasValue;
	}

	public void ResetToTimestamp()
	{
		__pbn__ToTimestamp = null;
	}

	[ProtoMember(7, Name = "traderLogin")]
	public long TraderLogin
	{
		get
		{
			return __pbn__TraderLogin.GetValueOrDefault();
		}
		set
		{
			__pbn__TraderLogin = value;
		}
	}

	public bool ShouldSerializeTraderLogin()
	{
		return __pbn__TraderLogin.HasValue;
	}

	public void ResetTraderLogin()
	{
		__pbn__TraderLogin = null;
	}

	[ProtoMember(8, Name = "plantId")]
	[DefaultValue("")]
	public string PlantId
	{
		get
		{
			return __pbn__PlantId ?? "";
		}
		set
		{
			__pbn__PlantId = value;
		}
	}

	public bool ShouldSerializePlantId()
	{
		return __pbn__PlantId != null;
	}

	public void ResetPlantId()
	{
		__pbn__PlantId = null;
	}

	[ProtoMember(9, Name = "sharingCode")]
	[DefaultValue("")]
	public string SharingCode
	{
		get
		{
			return __pbn__SharingCode ?? "";
		}
		set
		{
			__pbn__SharingCode = value;
		}
	}

	public bool ShouldSerializeSharingCode()
	{
		return __pbn__SharingCode != null;
	}

	public void ResetSharingCode()
	{
		__pbn__SharingCode = null;
	}

	void ILoggableProtoObject.Log(IProtoLogBuilder builder)
	{
		// Fields are reported in alphabetical order rather than tag order, each with its presence
		// flag so an unset value can be told from an explicit default; PayloadType is not logged.
		builder.Property(CtidTraderAccountId, ShouldSerializeCtidTraderAccountId(), "CtidTraderAccountId").Property(Cursor, ShouldSerializeCursor(), "Cursor")
			.TimestampProperty(FromTimestamp, ShouldSerializeFromTimestamp(), "FromTimestamp")
			.Property(Limit, ShouldSerializeLimit(), "Limit")
			.Property(PlantId, ShouldSerializePlantId(), "PlantId")
			.Property(SharingCode, ShouldSerializeSharingCode(), "SharingCode")
			.TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), "ToTimestamp")
			.Property(TraderLogin, ShouldSerializeTraderLogin(), "TraderLogin");
	}

	/// <summary>
	/// The checked cast throws OverflowException for a negative enum value instead of wrapping it
	/// to a large unsigned number.
	/// </summary>
	uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
}
