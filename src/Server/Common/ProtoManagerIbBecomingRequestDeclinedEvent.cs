/*
 * Protobuf event message carrying one required trader id, tagged by default with
 * PROTO_MANAGER_IB_BECOMING_REQUEST_DECLINED_EVENT. The nullable backing field lets the getter
 * supply that constant. ShouldSerializePayloadType still reports whether the tag was set
 * explicitly.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	[DebuggerDisplay("PayloadType:{PayloadType};TraderId:{TraderId}")]
	public class ProtoManagerIbBecomingRequestDeclinedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoCSPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_IB_BECOMING_REQUEST_DECLINED_EVENT)]
		public ProtoCSPayloadType PayloadType
		{
			get
			{
				ProtoCSPayloadType? obj = __pbn__PayloadType;
				if (!obj.HasValue)
				{
					return ProtoCSPayloadType.PROTO_MANAGER_IB_BECOMING_REQUEST_DECLINED_EVENT;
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

		/// <summary>
		/// Setting the field back to null makes the getter return the constant again and drops
		/// field 1 from the next serialization.
		/// </summary>
		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		/// <summary>
		/// This field is required, so a TraderId of 0 is still written rather than skipped as a
		/// default.
		/// </summary>
		[ProtoMember(2, Name = "traderId", IsRequired = true)]
		public long TraderId { get; set; }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		/// <summary>
		/// Can only be called through ILoggableProtoObject. It writes TraderId and nothing else.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(TraderId, "TraderId");
		}

		uint IHasPayloadType.PayloadType
		{
			get
			{
				return checked((uint)PayloadType);
			}
		}
	}
}
