/*
 * Request message carrying a required login and token, several optional strings, and a payload tag
 * defaulting to PROTO_TRADER_AUTH_TOKEN_REQ. Each optional string follows the same pattern. It has
 * a nullable backing field and a getter that maps null to an empty string. A ShouldSerialize
 * method reports whether a value was assigned, and a Reset method sets the field back to null. Log
 * writes every field except the tag, and it masks a non-empty token.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	public class ProtoTraderAuthTokenReq : IExtensible, IHasPayloadType, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		private ProtoCSPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Null marks a value that was never assigned. The getter still returns an empty string, so
		/// only ShouldSerializeProductId tells an empty assignment apart from none.
		/// </summary>
		private string __pbn__ProductId;

		private string __pbn__BrokerName;

		private string __pbn__PlantId;

		private string __pbn__Environment;

		private string __pbn__ApplicationType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCSPayloadType.PROTO_TRADER_AUTH_TOKEN_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get
			{
				ProtoCSPayloadType? obj = __pbn__PayloadType;
				if (!obj.HasValue)
				{
					return ProtoCSPayloadType.PROTO_TRADER_AUTH_TOKEN_REQ;
				}
				return obj.GetValueOrDefault();
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType.HasValue;
		}

		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		/// <summary>
		/// Marked Obsolete, yet still mapped to field 2 and written whenever it is assigned. Log
		/// below still reads it.
		/// </summary>
		[ProtoMember(2, Name = "productId")]
		[DefaultValue("")]
		[Obsolete]
		public string ProductId
		{
			get
			{
				return __pbn__ProductId ?? "";
			}
			set
			{
				__pbn__ProductId = value;
			}
		}

		/// <summary>
		/// Assigning an empty string makes this true, so field 2 is sent as an empty string.
		/// Assigning null makes it false again.
		/// </summary>
		public bool ShouldSerializeProductId()
		{
			return __pbn__ProductId != null;
		}

		public void ResetProductId()
		{
			__pbn__ProductId = null;
		}

		/// <summary>
		/// Required fields have no presence tracking, so Login is written even when it is 0.
		/// </summary>
		[ProtoMember(3, Name = "login", IsRequired = true)]
		public long Login { get; set; }

		/// <summary>
		/// A plain auto-property with no fallback, so unlike the optional strings it can be null.
		/// </summary>
		[ProtoMember(4, Name = "token", IsRequired = true)]
		public string Token { get; set; }

		[ProtoMember(5, Name = "brokerName")]
		[DefaultValue("")]
		public string BrokerName
		{
			get
			{
				return __pbn__BrokerName ?? "";
			}
			set
			{
				__pbn__BrokerName = value;
			}
		}

		public bool ShouldSerializeBrokerName()
		{
			return __pbn__BrokerName != null;
		}

		public void ResetBrokerName()
		{
			__pbn__BrokerName = null;
		}

		[ProtoMember(6, Name = "plantId")]
		[DefaultValue("")]
		public string PlantId
		{
			get
			{
				return __pbn__PlantId ?? "";
			}
			set
			{
				__pbn__PlantId = value;
			}
		}

		public bool ShouldSerializePlantId()
		{
			return __pbn__PlantId != null;
		}

		public void ResetPlantId()
		{
			__pbn__PlantId = null;
		}

		[ProtoMember(7, Name = "environment")]
		[DefaultValue("")]
		public string Environment
		{
			get
			{
				return __pbn__Environment ?? "";
			}
			set
			{
				__pbn__Environment = value;
			}
		}

		public bool ShouldSerializeEnvironment()
		{
			return __pbn__Environment != null;
		}

		public void ResetEnvironment()
		{
			__pbn__Environment = null;
		}

		[ProtoMember(8, Name = "applicationType")]
		[DefaultValue("")]
		public string ApplicationType
		{
			get
			{
				return __pbn__ApplicationType ?? "";
			}
			set
			{
				__pbn__ApplicationType = value;
			}
		}

		public bool ShouldSerializeApplicationType()
		{
			return __pbn__ApplicationType != null;
		}

		public void ResetApplicationType()
		{
			__pbn__ApplicationType = null;
		}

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
			// Only BrokerName is passed with its presence flag. The other optional strings use the
			// plain overload, so an unset value logs as an empty string. For the token, null or
			// empty is logged as it is, and any real value becomes ***; for example, a token of
			// abc logs as ***.
			protoLogger.Property(BrokerName, ShouldSerializeBrokerName(), "BrokerName").Property(Login, "Login")
				.Property(ProductId, "ProductId")
				.Property(string.IsNullOrEmpty(Token) ? Token : "***", "Token")
				.Property(PlantId, "PlantId")
				.Property(Environment, "Environment")
				.Property(ApplicationType, "ApplicationType");
		}
	}
}
