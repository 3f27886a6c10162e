/*
 * Reports a change to the drawn objects of one shared chart: which chart, which operation, and the
 * list of chart objects affected. The payload type follows the unset-means-this-kind pattern of
 * the other social messages, while the chart id and operation are required and always written.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social

{
	[DebuggerDisplay("ChartObject:{ChartObject};Operation:{Operation};PayloadType:{PayloadType};SharedChartId:{SharedChartId}")]
	[ProtoContract]
	public class ProtoSLSharedChartObjectChangedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoSocialPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_OBJECT_CHANGED_EVENT)]
		public ProtoSocialPayloadType PayloadType
		{
			get
			{
				return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_OBJECT_CHANGED_EVENT;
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

		[ProtoMember(2, Name = "sharedChartId", IsRequired = true)]
		public long SharedChartId { get; set; }

		[global::ProtoBuf.ProtoMember(3, Name = @"operation", IsRequired = true)]
		public ProtoSLCrudOperation Operation { get; set; } = ProtoSLCrudOperation.CREATE;

		[global::ProtoBuf.ProtoMember(4, Name = @"chartObject")]
		public List<ProtoSLChartObject> ChartObject { get; } = new List<ProtoSLChartObject>();

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.ListProperty(ChartObject, "ChartObject")
				.Property(Operation, "Operation")
				.Property(SharedChartId, "SharedChartId");
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
