/*
 * Defines a protobuf-net request with no payload of its own: its one field is the payload type,
 * which reads CH_SERVER_INFO_REQ when unset. The nullable backing field keeps that default off the
 * wire, and ResetPayloadType restores the unset state.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	public class ProtoCHServerInfoReq : IExtensible, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoCHPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType", IsRequired = false)]
		[DefaultValue(ProtoCHPayloadType.CH_SERVER_INFO_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get
			{
				ProtoCHPayloadType? protoCHPayloadType = __pbn__PayloadType;

				if (!protoCHPayloadType.HasValue)
				{
					return ProtoCHPayloadType.CH_SERVER_INFO_REQ;
				}

				return protoCHPayloadType.GetValueOrDefault();
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType != null;
		}

		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		/// <summary>
		/// Numeric view of PayloadType for IHasPayloadType callers; an unset field still yields the
		/// default.
		/// </summary>
		uint IHasPayloadType.PayloadType
		{
			get { return (uint)PayloadType; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
