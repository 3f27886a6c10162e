/*
 * Request carrying a symbol id and a bar size, serialized by protobuf-net as fields 1 to 4.
 * SymbolId is required. PayloadType, the obsolete Period and Timeframe are optional, each backed
 * by a nullable field whose presence drives its ShouldSerialize method. Period and Timeframe are
 * written independently whenever set; nothing in the class ties one to the other. DebuggerDisplay
 * shows all four values, while the explicit Log skips PayloadType.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	[global::ProtoBuf.ProtoContract()]
	[DebuggerDisplay("PayloadType:{PayloadType};Period:{Period};SymbolId:{SymbolId};Timeframe:{Timeframe}")]
	public class ProtoGetFirstTrendbarTimestampReq : global::ProtoBuf.IExtensible
		, ILoggableProtoObject
		, Core.Protobuf.Common.IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
		private global::System.Nullable<ProtoTrendbarPeriod> __pbn__Period;
		private global::System.Nullable<ProtoTimeframe> __pbn__Timeframe;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
		[global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_FIRST_TRENDBAR_TIMESTAMP_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_FIRST_TRENDBAR_TIMESTAMP_REQ;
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

		[global::ProtoBuf.ProtoMember(2, Name = "symbolId", IsRequired = true)]
		public long SymbolId { get; set; }

		[global::ProtoBuf.ProtoMember(3, Name = "period")]
		[global::System.ComponentModel.DefaultValue(ProtoTrendbarPeriod.M1)]
		[Obsolete]
		public ProtoTrendbarPeriod Period
		{
			// When unset this reads as M1 and is omitted from the output. That matches the
			// DefaultValue attribute, so protobuf-net treats M1 as the field's default.
			get => __pbn__Period ?? ProtoTrendbarPeriod.M1;
			set => __pbn__Period = value;
		}
		public bool ShouldSerializePeriod()
		{
			return __pbn__Period != null;
		}
		public void ResetPeriod()
		{
			__pbn__Period = null;
		}

		[global::ProtoBuf.ProtoMember(4, Name = "timeframe")]
		[global::System.ComponentModel.DefaultValue(ProtoTimeframe.M_1)]
		public ProtoTimeframe Timeframe
		{
			get => __pbn__Timeframe ?? ProtoTimeframe.M_1;
			set => __pbn__Timeframe = value;
		}
		public bool ShouldSerializeTimeframe()
		{
			return __pbn__Timeframe != null;
		}
		public void ResetTimeframe()
		{
			__pbn__Timeframe = null;
		}

		/// <summary>
		/// Explicit interface implementation, so Log is reachable only through an
		/// ILoggableProtoObject reference. Period and Timeframe pass presence flags; SymbolId has
		/// none since it is required.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(Period, ShouldSerializePeriod(), nameof(Period))
				.Property(SymbolId, nameof(SymbolId))
				.Property(Timeframe, ShouldSerializeTimeframe(), nameof(Timeframe))
				;
		}

		uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) PayloadType;
	}
}
