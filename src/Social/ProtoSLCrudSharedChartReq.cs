/*
 * Defines the protobuf-net request that applies a CRUD operation to a shared chart. It combines a
 * required chart and operation with two optional screenshot strings, a repeated list of chart
 * objects and an optional byte-array parameters blob. Optional members keep presence in their
 * backing fields, and the list has no setter and is filled in place. The logging hook records the
 * list, each optional field with its presence flag, and both required members.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Social
{
	[DebuggerDisplay("ChartObject:{ChartObject};MediumScreenshotData:{MediumScreenshotData};Operation:{Operation};Parameters:{Parameters};PayloadType:{PayloadType};SharedChart:{SharedChart};SmallScreenshotData:{SmallScreenshotData}")]
	[ProtoContract()]
	public class ProtoSLCrudSharedChartReq : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
	{
      private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		private ProtoSocialPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_CRUD_SHARED_CHART_REQ)]
		public ProtoSocialPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_CRUD_SHARED_CHART_REQ; }
			set { __pbn__PayloadType = value; }
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Required tag 3 with no initializer, so it is null on a new instance until set.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"sharedChart")]
		public ProtoSLSharedChart SharedChart { get; set; }

		[ProtoMember(4, IsRequired = false, Name=@"smallScreenshotData")]
		[DefaultValue("")]
		public string SmallScreenshotData
		{
			// Both screenshot strings read as empty when unset. They are written only once
			// assigned, and this includes an explicit empty string.
			get { return __pbn__SmallScreenshotData ?? ""; }
			set { __pbn__SmallScreenshotData = value; }
		}
		public bool ShouldSerializeSmallScreenshotData() => __pbn__SmallScreenshotData != null;
		public void ResetSmallScreenshotData() => __pbn__SmallScreenshotData = null;
		private string __pbn__SmallScreenshotData;

		[ProtoMember(5, IsRequired = false, Name=@"mediumScreenshotData")]
		[DefaultValue("")]
		public string MediumScreenshotData
		{
			get { return __pbn__MediumScreenshotData ?? ""; }
			set { __pbn__MediumScreenshotData = value; }
		}
		public bool ShouldSerializeMediumScreenshotData() => __pbn__MediumScreenshotData != null;
		public void ResetMediumScreenshotData() => __pbn__MediumScreenshotData = null;
		private string __pbn__MediumScreenshotData;

		/// <summary>
		/// Never replaced: tag-6 items decoded from the wire are appended here, and an empty list
		/// emits no tag 6.
		/// </summary>
		private readonly List<ProtoSLChartObject> _ChartObject = new List<ProtoSLChartObject>();
		[ProtoMember(6, Name=@"chartObject")]
		public List<ProtoSLChartObject> ChartObject
		{
			get { return _ChartObject; }
		}

		[ProtoMember(7, IsRequired = false, Name=@"parameters")]
		public byte[] Parameters
		{
			// Returns null when unset, with no empty-array fallback.
			get { return __pbn__Parameters; }
			set { __pbn__Parameters = value; }
		}
		public bool ShouldSerializeParameters() => __pbn__Parameters != null;
		public void ResetParameters() => __pbn__Parameters = null;
		private byte[] __pbn__Parameters;

		/// <summary>
		/// Tag 2 is required and starts as CREATE, so it is always written.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"operation")]
		public ProtoSLCrudOperation Operation { get; set; } = ProtoSLCrudOperation.CREATE;

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Logged in alphabetical order. The required SharedChart and Operation use the
			// overload without a presence flag.
			builder.ListProperty(ChartObject, nameof(ChartObject))
				.Property(MediumScreenshotData, ShouldSerializeMediumScreenshotData(), nameof(MediumScreenshotData))
				.Property(Operation, nameof(Operation))
				.Property(Parameters, ShouldSerializeParameters(), nameof(Parameters))
				.Property(SharedChart, nameof(SharedChart))
				.Property(SmallScreenshotData, ShouldSerializeSmallScreenshotData(), nameof(SmallScreenshotData));
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
