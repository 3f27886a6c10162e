/*
 * Holds only a required SymbolId and the payload-type tag, serialized by protobuf-net. PayloadType
 * reads as the tick-data-last-update request constant when unset, but is written only after an
 * explicit set. SymbolId is always written. The explicit Log reports SymbolId alone, while
 * DebuggerDisplay shows both values.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	[global::ProtoBuf.ProtoContract()]
	[DebuggerDisplay("PayloadType:{PayloadType};SymbolId:{SymbolId}")]
	public class ProtoTickDataLastUpdateTimeReq : global::ProtoBuf.IExtensible
		, ILoggableProtoObject
		, Core.Protobuf.Common.IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
		[global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_TICK_DATA_LAST_UPDATE_TIMESTAMP_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_TICK_DATA_LAST_UPDATE_TIMESTAMP_REQ;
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

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(SymbolId, nameof(SymbolId));
		}

		/// <summary>
		/// Exposes the tag as a uint to callers holding only an IHasPayloadType reference.
		/// </summary>
		uint IHasPayloadType.PayloadType => (uint) PayloadType;
	}
}
