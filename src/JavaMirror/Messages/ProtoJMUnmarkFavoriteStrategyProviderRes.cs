/*
 * Defines a response message with no fields beyond its payload type, mirroring the mark response
 * in this document. Unknown fields are kept as extension data across a round trip.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

#nullable enable
namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	public class ProtoJMUnmarkFavoriteStrategyProviderRes : IExtensible, IHasPayloadType
	{
		[ProtoMember(1, Name = @"payloadType")]
		[DefaultValue(ProtoCHPayloadType.JM_UNMARK_FAVORITE_STRATEGY_PROVIDER_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_UNMARK_FAVORITE_STRATEGY_PROVIDER_RES;
			set => __pbn__PayloadType = value;
		}
		/// <summary>
		/// Returns false until the setter runs, so a fresh response writes nothing, although
		/// PayloadType still reads the default code.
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
