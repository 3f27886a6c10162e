/*
 * Defines a request message whose only content is its payload type, which protobuf-net maps to
 * field 1 and which IHasPayloadType also exposes as a uint.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

#nullable enable
namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	public class ProtoJMFavoriteStrategyProviderListReq : IExtensible, IHasPayloadType
	{
		[ProtoMember(1, Name = @"payloadType")]
		[DefaultValue(ProtoCHPayloadType.JM_FAVORITE_STRATEGY_PROVIDER_LIST_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_FAVORITE_STRATEGY_PROVIDER_LIST_REQ;
			set => __pbn__PayloadType = value;
		}
		/// <summary>
		/// Returns false until the setter runs, so protobuf-net writes field 1 only after it is
		/// assigned; ResetPayloadType restores that unset state.
		/// </summary>
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		private IExtension? __pbn__extensionData;

		uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
	}
}
