/*
 * Defines the protobuf-net request that names a symbol, a timeframe and an array of timestamps.
 * Fields 2 and 3 are required, the payload tag in field 1 is optional and field 4 is repeated. Its
 * Log implementation reports the symbol, the timeframe and the timestamps.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;
using static Core.Protobuf.Common.ProtoLogHelper;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract(Name=@"ProtoDeleteTrendbarReq")]
	[DebuggerDisplay("PayloadType:{PayloadType};SymbolId:{SymbolId};Timeframe:{Timeframe};Timestamp:{Timestamp}")]
  public class ProtoDeleteTrendbarReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private ProtoCSPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoCSPayloadType.PROTO_DELETE_TRENDBAR_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DELETE_TRENDBAR_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Declared before field 2, but tag numbers, not member order, fix the wire layout; being
		/// required, it is written even when it holds the M_1 default.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"timeframe")]
		public ProtoTimeframe Timeframe { get; set; } = ProtoTimeframe.M_1;

		[ProtoMember(2, IsRequired = true, Name=@"symbolId", DataFormat = DataFormat.TwosComplement)]
		public long SymbolId { get; set; }

		/// <summary>
		/// Unlike the list fields in the other messages, this array has no initializer, so it stays
		/// null until it is assigned or deserialized.
		/// </summary>
		[ProtoMember(4, Name=@"timestamp")]
		public long[] Timestamp { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
			builder
				.Property(SymbolId, nameof(SymbolId))
				.Property(Timeframe, nameof(Timeframe))
				.ListProperty(Timestamp, nameof(Timestamp));
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
