/*
 * Defines the protobuf-net request for a symbol's tickbars within an optional time window and
 * count, tagged with a trader id and with environment and plant id strings. The required members
 * (symbol, period, trader, environment, plant) are always written. The three optional ones keep
 * nullable backing fields so that unset and zero can be told apart, and protobuf-net consults the
 * ShouldSerialize methods to skip the unset ones. The Log implementation passes those same
 * presence checks to the builder alongside each optional value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;
using static Core.Protobuf.Common.ProtoLogHelper;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract(Name=@"ProtoGetTickbarsUnauthorizedReq")]
	[DebuggerDisplay("Count:{Count};Environment:{Environment};FromTimestamp:{FromTimestamp};PayloadType:{PayloadType};Period:{Period};PlantId:{PlantId};SymbolId:{SymbolId};ToTimestamp:{ToTimestamp};TraderId:{TraderId}")]
  public class ProtoGetTickbarsUnauthorizedReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private ProtoCSPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoCSPayloadType.PROTO_GET_TICKBARS_UNAUTHORIZED_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_TICKBARS_UNAUTHORIZED_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// A new instance already holds T2, so a caller that never sets Period still sends T2
		/// rather than an absent field.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"period")]
		public ProtoTickbarPeriod Period { get; set; } = ProtoTickbarPeriod.T2;

		[ProtoMember(2, IsRequired = true, Name=@"symbolId", DataFormat = DataFormat.TwosComplement)]
		public long SymbolId { get; set; }

		private long? __pbn__FromTimestamp;
		[ProtoMember(4, IsRequired = false, Name=@"fromTimestamp", DataFormat = DataFormat.TwosComplement)]
		public long FromTimestamp
		{
			// Reads as 0 when unset; use ShouldSerializeFromTimestamp to tell an absent bound from
			// an explicit 0.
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
		/// True after any assignment, including Count = 0, so an explicit zero is sent while a
		/// count that was never set is not.
		/// </summary>
		public bool ShouldSerializeCount() => __pbn__Count != null;
		public void ResetCount() => __pbn__Count = null;

		[ProtoMember(7, IsRequired = true, Name=@"traderId", DataFormat = DataFormat.TwosComplement)]
		public long TraderId { get; set; }

		/// <summary>
		/// No initializer: it stays null until set, and the same holds for PlantId.
		/// </summary>
		[ProtoMember(8, IsRequired = true, Name=@"environment")]
		public string Environment { get; set; }

		[ProtoMember(9, IsRequired = true, Name=@"plantId")]
		public string PlantId { get; set; }

		/// <summary>
		/// Optional members are passed together with their ShouldSerialize result, and the two
		/// timestamps go through TimestampProperty rather than Property.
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
				.Property(TraderId, nameof(TraderId));
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
