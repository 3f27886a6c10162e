/*
 * Defines a protobuf-net request with no data fields. It holds only an optional payload-type tag
 * that reads as PROTO_MANAGER_GET_AUTH_TOKEN_DOCUMENTATION_REQ when unset, an interface view of
 * that tag as uint, and storage for undeclared fields.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract(Name=@"ProtoManagerGetAuthTokenDocumentationReq")]
  public class ProtoManagerGetAuthTokenDocumentationReq : IExtensible, IHasPayloadType
	{
		private ProtoCSPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_GET_AUTH_TOKEN_DOCUMENTATION_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_GET_AUTH_TOKEN_DOCUMENTATION_REQ;
			set => __pbn__PayloadType = value;
		}
		/// <summary>
		/// Returns false on a fresh instance, so the message serializes to zero bytes until
		/// PayloadType is assigned.
		/// </summary>
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
