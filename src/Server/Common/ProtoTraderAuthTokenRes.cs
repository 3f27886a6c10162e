/*
 * Response message giving a required server time offset and time zone, an obsolete optional
 * Environment string and an optional Live flag. The payload tag defaults to
 * PROTO_TRADER_AUTH_TOKEN_RES. The optional members keep nullable backing fields so
 * ShouldSerialize can tell assigned from unset, while their getters return an empty string or
 * false. Log passes these presence flags for Live and Environment.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	public class ProtoTraderAuthTokenRes : IExtensible, IHasPayloadType, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		private ProtoCSPayloadType? __pbn__PayloadType;

		private string __pbn__Environment;

		/// <summary>
		/// Null means the flag was never set. Live then reads false, the same as an explicit false,
		/// and only ShouldSerializeLive tells the two apart.
		/// </summary>
		private bool? __pbn__Live;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCSPayloadType.PROTO_TRADER_AUTH_TOKEN_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get
			{
				ProtoCSPayloadType? obj = __pbn__PayloadType;
				if (!obj.HasValue)
				{
					return ProtoCSPayloadType.PROTO_TRADER_AUTH_TOKEN_RES;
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

		[ProtoMember(2, Name = "serverTimeOffs", IsRequired = true)]
		public long ServerTimeOffs { get; set; }

		/// <summary>
		/// A plain required string with no fallback, so it stays null until assigned.
		/// </summary>
		[ProtoMember(3, Name = "serverTimeZone", IsRequired = true)]
		public string ServerTimeZone { get; set; }

		[ProtoMember(4, Name = "environment")]
		[DefaultValue("")]
		[Obsolete]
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

		[ProtoMember(5, Name = "live")]
		public bool Live
		{
			get
			{
				return __pbn__Live.GetValueOrDefault();
			}
			set
			{
				__pbn__Live = value;
			}
		}

		public bool ShouldSerializeLive()
		{
			return __pbn__Live.HasValue;
		}

		public void ResetLive()
		{
			__pbn__Live = null;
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
			// ServerTimeOffs and ServerTimeZone use the plain overload. Being required, they have
			// no presence flag to report.
			protoLogger.Property(Live, ShouldSerializeLive(), "Live").Property(Environment, ShouldSerializeEnvironment(), "Environment").Property(ServerTimeOffs, "ServerTimeOffs")
				.Property(ServerTimeZone, "ServerTimeZone");
		}
	}
}
