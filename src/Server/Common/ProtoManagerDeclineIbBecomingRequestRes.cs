/*
 * Protobuf message whose only member is the payload-type tag. The tag reports
 * PROTO_MANAGER_DECLINE_IB_BECOMING_REQUEST_RES whenever no explicit value was assigned.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	public class ProtoManagerDeclineIbBecomingRequestRes : IExtensible, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoCSPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_DECLINE_IB_BECOMING_REQUEST_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get
			{
				ProtoCSPayloadType? obj = __pbn__PayloadType;
				if (!obj.HasValue)
				{
					return ProtoCSPayloadType.PROTO_MANAGER_DECLINE_IB_BECOMING_REQUEST_RES;
				}
				return obj.GetValueOrDefault();
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		/// <summary>
		/// Returns true only after an explicit assignment, so a fresh instance leaves field 1 out.
		/// Decoding such data leaves the field null, and the getter then yields the constant.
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
		/// Unknown fields met while decoding are kept in __pbn__extensionData. That store is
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
				return checked((uint)PayloadType);
			}
		}
	}
}
