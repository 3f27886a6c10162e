/*
 * Carries a symbol id and a payload-type tag, serialized by protobuf-net as fields 2 and 1.
 * PayloadType has a nullable backing field, so when unset it reads as the request constant but is
 * left off the wire. SymbolId is required and always written.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	[global::ProtoBuf.ProtoContract()]
	public class ProtoGetFirstTickbarTimestampReq : global::ProtoBuf.IExtensible
		, Core.Protobuf.Common.IHasPayloadType
		, ILoggableProtoObject
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		/// <summary>
		/// Null means field 1 was never set or was reset. The getter then falls back to the request
		/// constant, and ShouldSerializePayloadType returns false.
		/// </summary>
		private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
		[global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_FIRST_TICKBAR_TIMESTAMP_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_FIRST_TICKBAR_TIMESTAMP_REQ;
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

		uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) PayloadType;

		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(SymbolId, nameof(SymbolId))
				.Property(PayloadType, ShouldSerializePayloadType(), nameof(PayloadType))
				;
		}
	}
}
