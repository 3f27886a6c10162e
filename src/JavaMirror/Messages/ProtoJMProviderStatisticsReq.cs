/*
 * Defines a request message for statistics of one strategy provider: a required id in field 2 and
 * optional long bounds in fields 3 and 4. The two bounds are independent. Each keeps a nullable
 * backing value, and protobuf-net writes only those that were assigned. Log records the id and
 * passes both bounds to TimestampProperty.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

#nullable enable
namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	public class ProtoJMProviderStatisticsReq : IExtensible, IHasPayloadType, ILoggableProtoObject
	{
		[ProtoMember(1, Name = @"payloadType")]
		[DefaultValue(ProtoCHPayloadType.JM_PROVIDER_STATISTICS_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_PROVIDER_STATISTICS_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Required, so it is written even when 0, unlike the bounds below.
		/// </summary>
		[ProtoMember(2, Name = @"strategyProviderId", IsRequired = true)]
		public long StrategyProviderId { get; set; }

		[ProtoMember(3, Name = @"fromDate")]
		public long FromDate
		{
			get => __pbn__FromDate ?? default;
			set => __pbn__FromDate = value;
		}
		/// <summary>
		/// False until FromDate is assigned. A request may set one bound without the other, and the
		/// getter then reads 0 for the missing one.
		/// </summary>
		public bool ShouldSerializeFromDate() => __pbn__FromDate != null;
		public void ResetFromDate() => __pbn__FromDate = null;
		private long? __pbn__FromDate;

		[ProtoMember(4, Name = @"toDate")]
		public long ToDate
		{
			get => __pbn__ToDate ?? default;
			set => __pbn__ToDate = value;
		}
		public bool ShouldSerializeToDate() => __pbn__ToDate != null;
		public void ResetToDate() => __pbn__ToDate = null;
		private long? __pbn__ToDate;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		private IExtension? __pbn__extensionData;

		uint IHasPayloadType.PayloadType => checked((uint) PayloadType);

		/// <summary>
		/// Passes each bound's ShouldSerialize result beside its value, so the builder receives
		/// whether the bound was set.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger) => protoLogger
					.Property(StrategyProviderId, nameof(StrategyProviderId))
					.TimestampProperty(FromDate, ShouldSerializeFromDate(), nameof(FromDate))
					.TimestampProperty(ToDate, ShouldSerializeToDate(), nameof(ToDate));
	}
}
