/*
 * Event message carrying a trader id. Field 1 reads as PROTO_MANAGER_IB_BECOMING_REQUESTED_EVENT
 * whenever it was never set. DebuggerDisplay shows the tag and TraderId, and the explicit Log
 * writes only TraderId.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	[DebuggerDisplay("PayloadType:{PayloadType};TraderId:{TraderId}")]
	public class ProtoManagerIbBecomingRequestedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoCSPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_IB_BECOMING_REQUESTED_EVENT)]
		public ProtoCSPayloadType PayloadType
		{
			get
			{
				// An unset field yields the constant. Otherwise GetValueOrDefault returns the
				// stored value, which HasValue has just confirmed exists.
				ProtoCSPayloadType? obj = __pbn__PayloadType;
				if (!obj.HasValue)
				{
					return ProtoCSPayloadType.PROTO_MANAGER_IB_BECOMING_REQUESTED_EVENT;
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
		/// IsRequired forces the value onto the wire even when it is 0.
		/// </summary>
		[ProtoMember(2, Name = "traderId", IsRequired = true)]
		public long TraderId { get; set; }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(TraderId, "TraderId");
		}

		uint IHasPayloadType.PayloadType
		{
			get
			{
				// Throws OverflowException, not a wrapped number, if the enum value does not fit
				// in a uint.
				return checked((uint)PayloadType);
			}
		}
	}
}
