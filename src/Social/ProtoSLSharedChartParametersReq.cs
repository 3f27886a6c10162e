/*
 * Request message carrying a single required shared chart id plus a payload type tag. The tag
 * reads as this message's own kind until set and is written only after being assigned, so a
 * freshly built request serializes only field 2.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social

{
	[DebuggerDisplay("PayloadType:{PayloadType};SharedChartId:{SharedChartId}")]
	[ProtoContract]
	public class ProtoSLSharedChartParametersReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoSocialPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_PARAMETERS_REQ)]
		public ProtoSocialPayloadType PayloadType
		{
			get
			{
				return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_PARAMETERS_REQ;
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
		/// Required, so the id is written even when it is 0.
		/// </summary>
		[ProtoMember(2, Name = "sharedChartId", IsRequired = true)]
		public long SharedChartId { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(SharedChartId, "SharedChartId");
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		/// <summary>
		/// Raw enum number for code that dispatches on payload type.
		/// </summary>
		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
