/*
 * Empty acknowledgement of the append request, holding only the payload type plus any unknown
 * fields that IExtensible keeps. ResetPayloadType clears the backing field, so the type is left
 * out when serialized but still reads as the append-response constant.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	public class ProtoCHAppendPreferenceRes : IExtensible, IHasPayloadType
	{
		private IExtension __pbn__extensionData;
		private ProtoCHPayloadType? __pbn__PayloadType;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCHPayloadType.CH_APPEND_PREFERENCE_RES)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_APPEND_PREFERENCE_RES;
			set => __pbn__PayloadType = value;
		}

		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

		public void ResetPayloadType() => __pbn__PayloadType = null;

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
