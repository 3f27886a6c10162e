/*
 * Defines an event that pairs an action with a follower record, both required. Its payload type
 * follows the same set-or-fallback pattern as the other messages and reads as the follower-event
 * constant when unset.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
public class ProtoJMFollowerEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
{
	private IExtension __pbn__extensionData;

	private ProtoCHPayloadType? __pbn__PayloadType;

	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}

	[ProtoMember(1, Name = "payloadType")]
	[DefaultValue(ProtoCHPayloadType.JM_FOLLOWER_EVENT)]
	public ProtoCHPayloadType PayloadType
	{
		get
		{
			return __pbn__PayloadType ?? ProtoCHPayloadType.JM_FOLLOWER_EVENT;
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

	[ProtoMember(3, Name = "lightFollower", IsRequired = true)]
	public ProtoJMFollower LightFollower { get; set; }

	uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

	public void Log(IProtoLogBuilder protoLogger)
	{
		protoLogger.Property(Action, "Action").Property(LightFollower, "LightFollower");
	}

	[ProtoMember(2, Name = "action", IsRequired = true)]
	public ProtoCHStrategyFollowerUpdateAction Action { get; set; } = ProtoCHStrategyFollowerUpdateAction.CREATE_STRATEGY_FOLLOWER;

}
