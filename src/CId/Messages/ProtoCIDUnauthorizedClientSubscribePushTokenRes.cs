/*
 * Acknowledgement of the unauthenticated push-token subscription, holding only the payload type.
 * When unset, the type falls back to the matching response constant and is left out of the
 * serialized message. IExtensible keeps any fields this contract does not declare.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	public class ProtoCIDUnauthorizedClientSubscribePushTokenRes : IExtensible, IHasPayloadType
	{
		private IExtension __pbn__extensionData;
		private ProtoCHPayloadType? __pbn__PayloadType;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCHPayloadType.CID_UNAUTHORIZED_CLIENT_SUBSCRIBE_PUSH_TOKEN_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_UNAUTHORIZED_CLIENT_SUBSCRIBE_PUSH_TOKEN_RES;
			set => __pbn__PayloadType = value;
		}

		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

		public void ResetPayloadType() => __pbn__PayloadType = null;

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
