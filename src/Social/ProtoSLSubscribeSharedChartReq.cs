/*
 * Subscription request naming one shared chart by its required id, tagged with its payload type,
 * which reads as this message's kind until set and is serialized only after assignment.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social

{
	[DebuggerDisplay("PayloadType:{PayloadType};SharedChartId:{SharedChartId}")]
	[ProtoContract]
	public class ProtoSLSubscribeSharedChartReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoSocialPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_SUBSCRIBE_SHARED_CHART_REQ)]
		public ProtoSocialPayloadType PayloadType
		{
			get
			{
				return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_SUBSCRIBE_SHARED_CHART_REQ;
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
		/// Required, so a zero id is still written rather than omitted.
		/// </summary>
		[ProtoMember(2, Name = "sharedChartId", IsRequired = true)]
		public long SharedChartId { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(SharedChartId, "SharedChartId");
		}

		/// <summary>
		/// Fields read from the wire that this contract does not declare are kept in the extension
		/// storage this method hands to the helper.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
