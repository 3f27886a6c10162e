/*
 * Empty response message. Its payload tag reads as PROTO_TRADER_REQUEST_IB_BECOMING_RES unless
 * some value was assigned explicitly.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	public class ProtoTraderRequestIbBecomingRes : IExtensible, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		/// <summary>
		/// Nullable so an unassigned tag is left out of the encoded output, and decoders see the
		/// getter's default.
		/// </summary>
		private ProtoCSPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCSPayloadType.PROTO_TRADER_REQUEST_IB_BECOMING_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get
			{
				ProtoCSPayloadType? obj = __pbn__PayloadType;
				if (!obj.HasValue)
				{
					return ProtoCSPayloadType.PROTO_TRADER_REQUEST_IB_BECOMING_RES;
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		uint IHasPayloadType.PayloadType
		{
			get
			{
				// The uint view used through IHasPayloadType. The cast is checked, so a value
				// outside the uint range throws.
				return checked((uint)PayloadType);
			}
		}
	}
}
