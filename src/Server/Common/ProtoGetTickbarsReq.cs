/*
 * Request for tick bars of one symbol, serialized by protobuf-net. SymbolId and Period are
 * required plain properties and always written. FromTimestamp, ToTimestamp and Count are optional,
 * each with a nullable backing field, a ShouldSerialize check that protobuf-net consults before
 * writing, and a Reset that makes it absent again. Getters of unset optional fields return 0, so
 * callers that need to know whether a bound was given must ask the ShouldSerialize method.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	[global::ProtoBuf.ProtoContract()]
	public class ProtoGetTickbarsReq : global::ProtoBuf.IExtensible
		, Core.Protobuf.Common.IHasPayloadType
		, ILoggableProtoObject
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
		private global::System.Nullable<long> __pbn__FromTimestamp;
		private global::System.Nullable<long> __pbn__ToTimestamp;
		private global::System.Nullable<uint> __pbn__Count;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
		[global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_TICKBARS_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_TICKBARS_REQ;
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

		[global::ProtoBuf.ProtoMember(3, Name = "period", IsRequired = true)]
		public ProtoTickbarPeriod Period { get; set; } = ProtoTickbarPeriod.T2;

		[global::ProtoBuf.ProtoMember(4, Name = "fromTimestamp")]
		public long FromTimestamp
		{
			get => __pbn__FromTimestamp ?? default(long);
			set => __pbn__FromTimestamp = value;
		}
		public bool ShouldSerializeFromTimestamp()
		{
			return __pbn__FromTimestamp != null;
		}
		public void ResetFromTimestamp()
		{
			__pbn__FromTimestamp = null;
		}

		[global::ProtoBuf.ProtoMember(5, Name = "toTimestamp")]
		public long ToTimestamp
		{
			get => __pbn__ToTimestamp ?? default(long);
			set => __pbn__ToTimestamp = value;
		}
		public bool ShouldSerializeToTimestamp()
		{
			return __pbn__ToTimestamp != null;
		}
		public void ResetToTimestamp()
		{
			__pbn__ToTimestamp = null;
		}

		[global::ProtoBuf.ProtoMember(6, Name = "count")]
		public uint Count
		{
			// Unsigned, so it cannot be negative. Unset and an explicit 0 both read 0 and differ
			// only in ShouldSerializeCount.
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

		/// <summary>
		/// Logs each field with its presence flag where it has one. PayloadType is not passed to
		/// the builder.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(Count, ShouldSerializeCount(), nameof(Count))
				.Property(FromTimestamp , ShouldSerializeFromTimestamp() , nameof(FromTimestamp))
				.Property(Period, nameof(Period))
				.Property(SymbolId, nameof(SymbolId))
				.Property(ToTimestamp, ShouldSerializeToTimestamp(), nameof(ToTimestamp))
				;
		}
	}
}
