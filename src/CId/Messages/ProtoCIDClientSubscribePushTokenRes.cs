/*
 * Acknowledgement of the authorized push-token subscription. It carries only the payload type,
 * written only after assignment and otherwise read as the subscribe-response constant, plus any
 * unknown fields that IExtensible preserves across a round trip.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	public class ProtoCIDClientSubscribePushTokenRes : IExtensible, IHasPayloadType
	{
		private IExtension __pbn__extensionData;
		private ProtoCHPayloadType? __pbn__PayloadType;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCHPayloadType.CID_CLIENT_SUBSCRIBE_PUSH_TOKEN_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CLIENT_SUBSCRIBE_PUSH_TOKEN_RES;
			set => __pbn__PayloadType = value;
		}

		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Exposes the same payload type through the interface as a uint.
		/// </summary>
		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
