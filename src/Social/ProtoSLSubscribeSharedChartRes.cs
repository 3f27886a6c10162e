/*
 * Subscription response with no body beyond the payload type tag; it implements only the extension
 * and payload-type interfaces, so it has no logging method and no debugger display format.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social

{
	[ProtoContract]
	public class ProtoSLSubscribeSharedChartRes : IExtensible, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoSocialPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_SUBSCRIBE_SHARED_CHART_RES)]
		public ProtoSocialPayloadType PayloadType
		{
			get
			{
				return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_SUBSCRIBE_SHARED_CHART_RES;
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

		/// <summary>
		/// The cast gives dispatch code the raw enum number, which comes from the only declared
		/// field of this message.
		/// </summary>
		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
