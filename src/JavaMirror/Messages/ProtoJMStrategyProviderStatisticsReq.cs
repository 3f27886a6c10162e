/*
 * Defines a request message with the same fields as the provider statistics request: payload type,
 * a required provider id, and two optional long bounds in fields 3 and 4. It differs in its
 * default payload type, in having a debugger display, and in logging the bounds with Property
 * instead of TimestampProperty. Each bound keeps a nullable backing value, so protobuf-net writes
 * only the bounds that were assigned.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

#nullable enable
namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract]
	[DebuggerDisplay("FromDate:{FromDate};PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId};ToDate:{ToDate}")]
	public class ProtoJMStrategyProviderStatisticsReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		[ProtoMember(1, Name = @"payloadType")]
		[DefaultValue(ProtoCHPayloadType.JM_STRATEGY_PROVIDER_STATISTICS_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_STRATEGY_PROVIDER_STATISTICS_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Required, so it is written even when it is 0.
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
		/// Example: with FromDate set to 5 and ToDate never set, the two ShouldSerialize methods
		/// return true and false. Only field 3 is written, and ToDate reads back as 0.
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

		/// <summary>
		/// Each bound goes to the log with its presence flag beside its value. The id has no flag
		/// because its auto-property has no unset state.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
					.Property(FromDate, ShouldSerializeFromDate(), nameof(FromDate))
					.Property(StrategyProviderId, nameof(StrategyProviderId))
					.Property(ToDate, ShouldSerializeToDate(), nameof(ToDate));

		uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
	}
}
