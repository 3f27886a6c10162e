/*
 * Defines an auth-token request message for protobuf-net that carries nothing but its payload-type
 * tag, which reads as PROTO_GET_AUTH_TOKEN_REQ when unset and is exposed as a number through
 * IHasPayloadType. It implements no logging interface, unlike the matching reply.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	#region Proto object definition

	[ProtoContract]
	public class ProtoGetAuthTokenReq: IExtensible, IHasPayloadType
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		IExtension __pbn__extensionData;

		[ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_GET_AUTH_TOKEN_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_AUTH_TOKEN_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		ProtoCSPayloadType? __pbn__PayloadType;

		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		#endregion
	}
}
