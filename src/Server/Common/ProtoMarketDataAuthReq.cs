/*
 * Carries a market-data authentication request as a protobuf-net contract holding a payload-type
 * tag, which reads as PROTO_MARKET_DATA_AUTH_REQ when unset, and a required token.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	#region Proto object definition

	[ProtoContract]
	public class ProtoMarketDataAuthReq: IExtensible, IHasPayloadType, ILoggableProtoObject
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		IExtension __pbn__extensionData;

		[ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_MARKET_DATA_AUTH_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MARKET_DATA_AUTH_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		ProtoCSPayloadType? __pbn__PayloadType;

		/// <summary>
		/// The token value itself never reaches the log: Log sends null when Token is null and the
		/// fixed text "***" otherwise, so the log shows only whether a token was present.
		/// </summary>
		[ProtoMember(2, Name = "token", IsRequired = true)]
		public string Token { get; set; }

		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		#endregion

		#region Logging

		/// <summary>
		/// The token is written to the log masked, through Property.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
			=> protoLogger.Property(Token == null ? null : "***", nameof(Token));

		#endregion
	}
}
