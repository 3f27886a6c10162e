/*
 * Returns the results of a shared chart search as a list of chart info entries, tagged with its
 * payload type. The payload type reads as this message's kind until set and is written only after
 * assignment.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social

{
	[DebuggerDisplay("PayloadType:{PayloadType};SharedChartInfo:{SharedChartInfo}")]
	[ProtoContract]
	public class ProtoSLSharedChartSearchRes : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoSocialPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_SEARCH_RES)]
		public ProtoSocialPayloadType PayloadType
		{
			get
			{
				return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_SEARCH_RES;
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

		[global::ProtoBuf.ProtoMember(2, Name = @"sharedChartInfo")]
		public List<ProtoSLSharedChartInfo> SharedChartInfo { get; } = new List<ProtoSLSharedChartInfo>();

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.ListProperty(SharedChartInfo, "SharedChartInfo");
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
