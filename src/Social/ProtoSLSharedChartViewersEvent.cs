/*
 * Pushes viewer statistics for one shared chart: its id, uuid, current viewer count and total view
 * count. Unlike the parameters response, both counts are required here, so they are always written
 * and read as plain ints with no presence check.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social

{
	[DebuggerDisplay("CurrentViewersCount:{CurrentViewersCount};PayloadType:{PayloadType};SharedChartId:{SharedChartId};Uuid:{Uuid};ViewsCount:{ViewsCount}")]
	[ProtoContract]
	public class ProtoSLSharedChartViewersEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoSocialPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_VIEWERS_EVENT)]
		public ProtoSocialPayloadType PayloadType
		{
			get
			{
				return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_VIEWERS_EVENT;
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

		[ProtoMember(3, Name = "uuid", IsRequired = true)]
		public string Uuid { get; set; }

		[ProtoMember(4, Name = "currentViewersCount", IsRequired = true)]
		public int CurrentViewersCount { get; set; }

		/// <summary>
		/// Tag 6 identifies this field on the wire; tag numbers must stay as they are for existing
		/// senders and receivers to agree.
		/// </summary>
		[ProtoMember(6, Name = "viewsCount", IsRequired = true)]
		public int ViewsCount { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// All four fields are required, so none is logged with a presence flag.
			builder
				.Property(CurrentViewersCount, "CurrentViewersCount")
				.Property(SharedChartId, "SharedChartId")
				.Property(Uuid, "Uuid")
				.Property(ViewsCount, "ViewsCount");
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
