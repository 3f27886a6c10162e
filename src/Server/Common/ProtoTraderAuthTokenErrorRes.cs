/*
 * Error response message that carries one required ProtoResultCode and a payload tag defaulting to
 * PROTO_TRADER_AUTH_TOKEN_ERROR_RES. It also implements IProtoTraderAuthErrorResponse, and its
 * public Log writes only ErrorCode.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	public class ProtoTraderAuthTokenErrorRes : IExtensible, IHasPayloadType, ILoggableProtoObject, IProtoTraderAuthErrorResponse
	{
		private IExtension __pbn__extensionData;

		private ProtoCSPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCSPayloadType.PROTO_TRADER_AUTH_TOKEN_ERROR_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get
			{
				ProtoCSPayloadType? obj = __pbn__PayloadType;
				if (!obj.HasValue)
				{
					return ProtoCSPayloadType.PROTO_TRADER_AUTH_TOKEN_ERROR_RES;
				}
				return obj.GetValueOrDefault();
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		/// <summary>
		/// Returns true only after an explicit assignment, so protobuf-net skips field 1 on a fresh
		/// instance.
		/// </summary>
		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType.HasValue;
		}

		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		/// <summary>
		/// This field is required, so it is written even when it holds the enum's zero value.
		/// </summary>
		[ProtoMember(2, Name = "errorCode", IsRequired = true)]
		public ProtoResultCode ErrorCode { get; set; }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		uint IHasPayloadType.PayloadType
		{
			get
			{
				return checked((uint)PayloadType);
			}
		}

		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger.Property(ErrorCode, "ErrorCode");
		}
	}
}
