/*
 * Defines the protobuf-net request for a symbol's trendbars at a timeframe, within an optional
 * time window, an optional count and an optional bar type, tagged with a trader id, an environment
 * and a plant id. Required members are always written. Optional ones live in nullable backing
 * fields that protobuf-net checks through the ShouldSerialize methods, so an unset value is
 * skipped while an explicit zero is sent. Log passes each optional value together with its
 * presence flag.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;
using static Core.Protobuf.Common.ProtoLogHelper;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract(Name=@"ProtoTrendbarListUnauthorizedReq")]
	[DebuggerDisplay("Count:{Count};Environment:{Environment};FromTimestamp:{FromTimestamp};PayloadType:{PayloadType};Period:{Period};PlantId:{PlantId};SymbolId:{SymbolId};ToTimestamp:{ToTimestamp};TraderId:{TraderId};Type:{Type}")]
  public class ProtoTrendbarListUnauthorizedReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private ProtoCSPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoCSPayloadType.PROTO_TRENDBAR_LIST_UNAUTHORIZED_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRENDBAR_LIST_UNAUTHORIZED_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Typed as ProtoTimeframe here, unlike the tickbar request, and it starts as M_1, so an
		/// unset period is still sent as M_1.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"period")]
		public ProtoTimeframe Period { get; set; } = ProtoTimeframe.M_1;

		private long? __pbn__FromTimestamp;
		[ProtoMember(4, IsRequired = false, Name=@"fromTimestamp", DataFormat = DataFormat.TwosComplement)]
		public long FromTimestamp
		{
			// Yields 0 when unset; check ShouldSerializeFromTimestamp before treating 0 as a real
			// bound.
			get => __pbn__FromTimestamp ?? default;
			set => __pbn__FromTimestamp = value;
		}
		public bool ShouldSerializeFromTimestamp() => __pbn__FromTimestamp != null;
		public void ResetFromTimestamp() => __pbn__FromTimestamp = null;

		private long? __pbn__ToTimestamp;
		[ProtoMember(5, IsRequired = false, Name=@"toTimestamp", DataFormat = DataFormat.TwosComplement)]
		public long ToTimestamp
		{
			get => __pbn__ToTimestamp ?? default;
			set => __pbn__ToTimestamp = value;
		}
		/// <summary>
		/// True only after ToTimestamp has been assigned and not reset since.
		/// </summary>
		public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
		public void ResetToTimestamp() => __pbn__ToTimestamp = null;

		private uint? __pbn__Count;
		[ProtoMember(6, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
		public uint Count
		{
			get => __pbn__Count ?? default;
			set => __pbn__Count = value;
		}
		/// <summary>
		/// Setting Count to 0 makes this true, so 0 is sent, whereas after ResetCount nothing is
		/// sent for field 6.
		/// </summary>
		public bool ShouldSerializeCount() => __pbn__Count != null;
		public void ResetCount() => __pbn__Count = null;

		private ProtoTrendbarType? __pbn__Type;
		[ProtoMember(7, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoTrendbarType.REGULAR_OHLC)]
		public ProtoTrendbarType Type
		{
			// Reads as REGULAR_OHLC when unset, matching the DefaultValue attribute, yet only an
			// explicit assignment puts field 7 on the wire.
			get => __pbn__Type ?? ProtoTrendbarType.REGULAR_OHLC;
			set => __pbn__Type = value;
		}
		public bool ShouldSerializeType() => __pbn__Type != null;
		public void ResetType() => __pbn__Type = null;

		/// <summary>
		/// Tag 2 even though it is declared late; protobuf-net orders the wire by tag number, not
		/// by member order.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"symbolId", DataFormat = DataFormat.TwosComplement)]
		public long SymbolId { get; set; }

		[ProtoMember(8, IsRequired = true, Name=@"traderId", DataFormat = DataFormat.TwosComplement)]
		public long TraderId { get; set; }

		/// <summary>
		/// Required strings with no initializer, so both are null on a new instance until set.
		/// </summary>
		[ProtoMember(9, IsRequired = true, Name=@"environment")]
		public string Environment { get; set; }

		[ProtoMember(10, IsRequired = true, Name=@"plantId")]
		public string PlantId { get; set; }

		/// <summary>
		/// Type is passed with its presence flag, so the builder receives whether it was set, which
		/// the getter alone hides because both cases read REGULAR_OHLC.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
			builder
				.Property(Count, ShouldSerializeCount(), nameof(Count))
				.Property(Environment, nameof(Environment))
				.TimestampProperty(FromTimestamp, ShouldSerializeFromTimestamp(), nameof(FromTimestamp))
				.Property(Period, nameof(Period))
				.Property(PlantId, nameof(PlantId))
				.Property(SymbolId, nameof(SymbolId))
				.TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), nameof(ToTimestamp))
				.Property(TraderId, nameof(TraderId))
				.Property(Type, ShouldSerializeType(), nameof(Type));
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
