/*
 * Defines an event reporting a change to a strategy follower, pairing an action with the affected
 * follower record. Both are marked required, unlike the optional payload type, whose getter falls
 * back to the update-event constant when unset.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
[DebuggerDisplay("Action:{Action};PayloadType:{PayloadType};StrategyFollower:{StrategyFollower}")]
public class ProtoCHStrategyFollowerUpdateEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
{
	private IExtension __pbn__extensionData;

	private ProtoCHPayloadType? __pbn__PayloadType;

	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}

	[ProtoMember(1, Name = "payloadType")]
	[DefaultValue(ProtoCHPayloadType.CH_STRATEGY_FOLLOWER_UPDATE_EVENT)]
	public ProtoCHPayloadType PayloadType
	{
		get
		{
			return __pbn__PayloadType ?? ProtoCHPayloadType.CH_STRATEGY_FOLLOWER_UPDATE_EVENT;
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

	[ProtoMember(3, Name = "strategyFollower", IsRequired = true)]
	public ProtoCHStrategyFollower StrategyFollower { get; set; }

	void ILoggableProtoObject.Log(IProtoLogBuilder builder)
	{
		// Both members are logged without presence flags because they are plain auto-properties
		// with no unset state.
		builder.Property(Action, "Action").Property(StrategyFollower, "StrategyFollower");
	}

	uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

	/// <summary>
	/// Declared after tag 3 in source, but the tag numbers alone fix the wire layout; a fresh event
	/// starts with the create action.
	/// </summary>
	[ProtoMember(2, Name = "action", IsRequired = true)]
	public ProtoCHStrategyFollowerUpdateAction Action { get; set; } = ProtoCHStrategyFollowerUpdateAction.CREATE_STRATEGY_FOLLOWER;

}
