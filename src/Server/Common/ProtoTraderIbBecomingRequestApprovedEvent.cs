/*
 * Event message with no content besides its payload tag, which falls back to
 * PROTO_TRADER_IB_BECOMING_REQUEST_APPROVED_EVENT while unset.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	public class ProtoTraderIbBecomingRequestApprovedEvent : IExtensible, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoCSPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCSPayloadType.PROTO_TRADER_IB_BECOMING_REQUEST_APPROVED_EVENT)]
		public ProtoCSPayloadType PayloadType
		{
			get
			{
				ProtoCSPayloadType? obj = __pbn__PayloadType;
				if (!obj.HasValue)
				{
					return ProtoCSPayloadType.PROTO_TRADER_IB_BECOMING_REQUEST_APPROVED_EVENT;
				}
				return obj.GetValueOrDefault();
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		/// <summary>
		/// Any explicit assignment, even of that same constant, makes this true and puts field 1 on
		/// the wire.
		/// </summary>
		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType.HasValue;
		}

		/// <summary>
		/// Restores the unset state: the getter returns the constant again and field 1 is skipped.
		/// </summary>
		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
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
	}
}
