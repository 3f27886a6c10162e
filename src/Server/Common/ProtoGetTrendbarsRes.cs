/*
 * Reply carrying trend bars for one symbol and period, serialized by protobuf-net. Period and
 * Timestamp are required and always written, and Trendbar is a repeated field of ProtoTrendbar
 * items. Symbol (obsolete) and SymbolId are optional; their nullable backing fields decide,
 * through the ShouldSerialize methods, whether they are written. Log covers all of these except
 * PayloadType and lists the bars through ListProperty.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace Core.Protobuf.Server.Common
{
	[global::ProtoBuf.ProtoContract()]
	public class ProtoGetTrendbarsRes : global::ProtoBuf.IExtensible
		, Core.Protobuf.Common.IHasPayloadType
		, ILoggableProtoObject
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
		private global::System.String __pbn__Symbol;
		private global::System.Nullable<long> __pbn__SymbolId;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
		[global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_TRENDBARS_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_TRENDBARS_RES;
			set => __pbn__PayloadType = value;
		}

		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType != null;
		}

		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		[global::ProtoBuf.ProtoMember(2, Name = "symbol")]
		[global::System.ComponentModel.DefaultValue("")]
		[Obsolete]
		public string Symbol
		{
			// Null reads as empty. Assigning any string, including an empty one, makes
			// ShouldSerializeSymbol true.
			get => __pbn__Symbol ?? "";
			set => __pbn__Symbol = value;
		}
		public bool ShouldSerializeSymbol()
		{
			return __pbn__Symbol != null;
		}
		public void ResetSymbol()
		{
			__pbn__Symbol = null;
		}

		[global::ProtoBuf.ProtoMember(3, Name = "period", IsRequired = true)]
		public ProtoTrendbarPeriod Period { get; set; } = ProtoTrendbarPeriod.M1;

		[global::ProtoBuf.ProtoMember(4, Name = "timestamp", IsRequired = true)]
		public long Timestamp { get; set; }

		[global::ProtoBuf.ProtoMember(5, Name = "trendbar")]
		public List<ProtoTrendbar> Trendbar { get; } = new ();

		[global::ProtoBuf.ProtoMember(6, Name = "symbolId")]
		public long SymbolId
		{
			get => __pbn__SymbolId ?? default(long);
			set => __pbn__SymbolId = value;
		}
		public bool ShouldSerializeSymbolId()
		{
			return __pbn__SymbolId != null;
		}
		public void ResetSymbolId()
		{
			__pbn__SymbolId = null;
		}

		/// <summary>
		/// Exposes the tag as a raw uint, so code holding only an IHasPayloadType reference can
		/// read the type without knowing this enum.
		/// </summary>
		uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) PayloadType;

		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(Period, nameof(Period))
				.Property(Symbol, ShouldSerializeSymbol(), nameof(Symbol))
				.Property(SymbolId, ShouldSerializeSymbolId(), nameof(SymbolId))
				.Property(Timestamp, nameof(Timestamp))
				.ListProperty(Trendbar, nameof(Trendbar))
				;
		}
	}
}
