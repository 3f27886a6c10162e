/*
 * Defines a protobuf-net event message with no fields of its own beyond the optional payload type.
 * Unknown fields read from the wire are kept in the extension store.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Social
{
	[ProtoContract()]
	public class ProtoSLProfileHasChangesEvent : ProtoBuf.IExtensible, IHasPayloadType
	{
      private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// While this is null, PayloadType still reads as PROTO_SL_PROFILE_HAS_CHANGES_EVENT, and
		/// the field is omitted when the message is serialized.
		/// </summary>
		private ProtoSocialPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_PROFILE_HAS_CHANGES_EVENT)]
		public ProtoSocialPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_PROFILE_HAS_CHANGES_EVENT; }
			set { __pbn__PayloadType = value; }
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
