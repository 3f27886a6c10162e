/*
 * Defines the reply to the follower-list request. Its payload type follows the same pattern:
 * stored only when set, otherwise read as the list-response constant. The followers travel as
 * repeated field 2, and Log reports only the follower list, not the payload type.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
[DebuggerDisplay("PayloadType:{PayloadType};StrategyFollower:{StrategyFollower}")]
public class ProtoCHStrategyFollowerListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
{
	private IExtension __pbn__extensionData;

	private ProtoCHPayloadType? __pbn__PayloadType;

	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}

	[ProtoMember(1, Name = "payloadType")]
	[DefaultValue(ProtoCHPayloadType.CH_GET_STRATEGY_FOLLOWER_LIST_RES)]
	public ProtoCHPayloadType PayloadType
	{
		get
		{
			return __pbn__PayloadType ?? ProtoCHPayloadType.CH_GET_STRATEGY_FOLLOWER_LIST_RES;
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

	void ILoggableProtoObject.Log(IProtoLogBuilder builder)
	{
		builder.ListProperty(StrategyFollower, "StrategyFollower", ListPropertyOptions.None);
	}

	uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

	[ProtoMember(2, Name = "strategyFollower")]
	public List<ProtoCHStrategyFollower> StrategyFollower { get; } = new List<ProtoCHStrategyFollower>();

}
