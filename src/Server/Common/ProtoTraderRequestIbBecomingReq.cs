/*
 * Empty request message whose only member is the payload tag. The tag defaults to
 * PROTO_TRADER_REQUEST_IB_BECOMING_REQ when nothing was assigned.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	public class ProtoTraderRequestIbBecomingReq : IExtensible, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoCSPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCSPayloadType.PROTO_TRADER_REQUEST_IB_BECOMING_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get
			{
				ProtoCSPayloadType? obj = __pbn__PayloadType;
				if (!obj.HasValue)
				{
					return ProtoCSPayloadType.PROTO_TRADER_REQUEST_IB_BECOMING_REQ;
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
		/// Hands protobuf-net the store for fields this contract does not declare. The store is
		/// created only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		uint IHasPayloadType.PayloadType
		{
			get
			{
				// Checked conversion to uint for IHasPayloadType, so an overflow raises an
				// exception.
				return checked((uint)PayloadType);
			}
		}
	}
}
