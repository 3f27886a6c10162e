/*
 * Carries the reply to an auth-token request as a protobuf-net contract: a payload-type tag that
 * falls back to PROTO_GET_AUTH_TOKEN_RES when unset, and a required token string.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	#region Proto object definition

	[ProtoContract]
	public class ProtoGetAuthTokenRes: IExtensible, IHasPayloadType, ILoggableProtoObject
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		IExtension __pbn__extensionData;

		[ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_GET_AUTH_TOKEN_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_AUTH_TOKEN_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		ProtoCSPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Token is a plain required property, so IsRequired has protobuf-net write it even when it
		/// holds a default, and there is no ShouldSerializeToken or Reset method; a null token is
		/// not turned into an empty string.
		/// </summary>
		[ProtoMember(2, Name = "token", IsRequired = true)]
		public string Token { get; set; }

		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		#endregion

		#region Logging

		/// <summary>
		/// The token is written to the log masked, through SecureProperty.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
			=> protoLogger.SecureProperty(Token, nameof(Token));

		#endregion
	}
}
