/*
 * Reply holding an optional timestamp and the payload-type tag, serialized by protobuf-net. Both
 * fields sit in nullable backing storage. Getters return the tick-data-last-update response
 * constant or 0 when unset, ShouldSerialize methods let protobuf-net skip absent fields, and Reset
 * methods clear them. The explicit Log hands the timestamp with its presence flag to
 * TimestampProperty and leaves PayloadType out.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	[global::ProtoBuf.ProtoContract()]
	[DebuggerDisplay("PayloadType:{PayloadType};Timestamp:{Timestamp}")]
	public class ProtoTickDataLastUpdateTimeRes : global::ProtoBuf.IExtensible
		, ILoggableProtoObject
		, Core.Protobuf.Common.IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
		private global::System.Nullable<long> __pbn__Timestamp;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
		[global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_TICK_DATA_LAST_UPDATE_TIMESTAMP_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_TICK_DATA_LAST_UPDATE_TIMESTAMP_RES;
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

		[global::ProtoBuf.ProtoMember(2, Name = "timestamp")]
		public long Timestamp
		{
			// An unset timestamp reads 0. Since 0 can also be set explicitly,
			// ShouldSerializeTimestamp is the only way to tell the two apart.
			get => __pbn__Timestamp ?? default(long);
			set => __pbn__Timestamp = value;
		}
		public bool ShouldSerializeTimestamp()
		{
			return __pbn__Timestamp != null;
		}
		public void ResetTimestamp()
		{
			__pbn__Timestamp = null;
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.TimestampProperty(Timestamp, ShouldSerializeTimestamp(), nameof(Timestamp))
				;
		}
		uint IHasPayloadType.PayloadType => (uint) PayloadType;
	}
}
