/*
 * Defines a follower-list request that carries nothing but its message type. PayloadType is stored
 * only when explicitly set and otherwise reads as the list-request constant. The explicit
 * IHasPayloadType member converts that value to uint with a checked cast, which throws rather than
 * wraps on a negative value.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
public class ProtoCHStrategyFollowerListReq : IExtensible, IHasPayloadType
{
	private IExtension __pbn__extensionData;

	private ProtoCHPayloadType? __pbn__PayloadType;

	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}

	[ProtoMember(1, Name = "payloadType")]
	[DefaultValue(ProtoCHPayloadType.CH_GET_STRATEGY_FOLLOWER_LIST_REQ)]
	public ProtoCHPayloadType PayloadType
	{
		get
		{
			return __pbn__PayloadType ?? ProtoCHPayloadType.CH_GET_STRATEGY_FOLLOWER_LIST_REQ;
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

	uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
}
