/*
 * Protobuf message that carries one required trader id. Field 1 is a payload-type tag, and its
 * getter falls back to the decline-request constant while the tag is unset. protobuf-net calls
 * ShouldSerializePayloadType to decide whether field 1 is written.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	[DebuggerDisplay("PayloadType:{PayloadType};TraderId:{TraderId}")]
	public class ProtoManagerDeclineIbBecomingRequestReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		/// <summary>
		/// Null means never assigned. Assigning even the default constant makes it non-null, so
		/// field 1 is then written out.
		/// </summary>
		private ProtoCSPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_DECLINE_IB_BECOMING_REQUEST_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get
			{
				ProtoCSPayloadType? obj = __pbn__PayloadType;
				if (!obj.HasValue)
				{
					return ProtoCSPayloadType.PROTO_MANAGER_DECLINE_IB_BECOMING_REQUEST_REQ;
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
		/// IsRequired makes protobuf-net write this field even when it is 0.
		/// </summary>
		[ProtoMember(2, Name = "traderId", IsRequired = true)]
		public long TraderId { get; set; }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		/// <summary>
		/// This is an explicit interface implementation, so it can only be called through
		/// ILoggableProtoObject. It logs only TraderId, not the tag.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(TraderId, "TraderId");
		}

		uint IHasPayloadType.PayloadType
		{
			get
			{
				// This is a checked cast, so an enum value outside the uint range throws
				// OverflowException instead of wrapping.
				return checked((uint)PayloadType);
			}
		}
	}
}
