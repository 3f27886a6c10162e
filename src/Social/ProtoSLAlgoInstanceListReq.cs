/*
 * Defines a protobuf-net request message with no field but the optional payload type, so a
 * serialized instance holds at most tag 1 and any preserved extension data.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Social
{
	[ProtoContract()]
	public class ProtoSLAlgoInstanceListReq : ProtoBuf.IExtensible, IHasPayloadType
	{
      private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// Stays null unless a caller assigns it. Reading PayloadType still yields this request's
		/// own kind, and ResetPayloadType returns it to the unwritten state.
		/// </summary>
		private ProtoSocialPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_INSTANCE_LIST_REQ)]
		public ProtoSocialPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_ALGO_INSTANCE_LIST_REQ; }
			set { __pbn__PayloadType = value; }
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
