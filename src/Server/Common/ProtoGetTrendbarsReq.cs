/*
 * Request for trend bars over a time range, serialized by protobuf-net as fields 1 to 7.
 * FromTimestamp, ToTimestamp and Period are required and always written. The symbol may be given
 * by the obsolete string Symbol or by SymbolId, both optional, and Count is optional too. Optional
 * fields use nullable backing storage, so presence is tracked apart from value and reported
 * through ShouldSerialize methods. The explicit Log sits at the top of the class and reads those
 * same flags.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	[global::ProtoBuf.ProtoContract()]
	[DebuggerDisplay("Count:{Count};FromTimestamp:{FromTimestamp};PayloadType:{PayloadType};Period:{Period};Symbol:{Symbol};SymbolId:{SymbolId};ToTimestamp:{ToTimestamp}")]
	public class ProtoGetTrendbarsReq : global::ProtoBuf.IExtensible
		, ILoggableProtoObject
		, Core.Protobuf.Common.IHasPayloadType
	{
		/// <summary>
		/// Timestamps go through TimestampProperty rather than Property. They carry no presence
		/// flag because they are required.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(Count, ShouldSerializeCount(), nameof(Count))
				.TimestampProperty(FromTimestamp, nameof(FromTimestamp))
				.Property(Period, nameof(Period))
				.Property(Symbol, ShouldSerializeSymbol(), nameof(Symbol))
				.Property(SymbolId, ShouldSerializeSymbolId(), nameof(SymbolId))
				.TimestampProperty(ToTimestamp, nameof(ToTimestamp))
				;
		}

		private global::ProtoBuf.IExtension __pbn__extensionData;
		private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
		private global::System.String __pbn__Symbol;
		private global::System.Nullable<long> __pbn__SymbolId;
		private global::System.Nullable<uint> __pbn__Count;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
		[global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_TRENDBARS_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_TRENDBARS_REQ;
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
			// A null backing string reads as empty. ShouldSerializeSymbol turns true once any
			// string is assigned, even an empty one, so that value is then written.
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

		[global::ProtoBuf.ProtoMember(3, Name = "fromTimestamp", IsRequired = true)]
		public long FromTimestamp { get; set; }

		[global::ProtoBuf.ProtoMember(4, Name = "toTimestamp", IsRequired = true)]
		public long ToTimestamp { get; set; }

		[global::ProtoBuf.ProtoMember(5, Name = "period", IsRequired = true)]
		public ProtoTrendbarPeriod Period { get; set; } = ProtoTrendbarPeriod.M1;

		[global::ProtoBuf.ProtoMember(6, Name = "symbolId")]
		public long SymbolId
		{
			// Optional here, unlike the requests above where SymbolId is required. Unset reads as
			// 0, so check ShouldSerializeSymbolId to tell absence from id 0.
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

		[global::ProtoBuf.ProtoMember(7, Name = "count")]
		public uint Count
		{
			get => __pbn__Count ?? default(uint);
			set => __pbn__Count = value;
		}
		public bool ShouldSerializeCount()
		{
			return __pbn__Count != null;
		}
		public void ResetCount()
		{
			__pbn__Count = null;
		}

		uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) PayloadType;
	}
}
