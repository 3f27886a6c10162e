/*
 * Reply holding one optional 64-bit timestamp plus the payload-type tag, serialized by
 * protobuf-net. Each optional field keeps a nullable backing value. Getters substitute a default,
 * ShouldSerialize methods tell protobuf-net whether to emit the field, and Reset methods return it
 * to absent. Log passes the same presence flags to the builder so absent fields can be told apart
 * from set ones.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	[global::ProtoBuf.ProtoContract()]
	public class ProtoGetFirstTickbarTimestampRes : global::ProtoBuf.IExtensible
		, Core.Protobuf.Common.IHasPayloadType
		, ILoggableProtoObject
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
		private global::System.Nullable<long> __pbn__Timestamp;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
		[global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_FIRST_TICKBAR_TIMESTAMP_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_FIRST_TICKBAR_TIMESTAMP_RES;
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
			// Unset reads as 0 but stays absent. Assigning 0 makes ShouldSerializeTimestamp true,
			// so an explicit zero is still written.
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

		uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) PayloadType;

		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(Timestamp, ShouldSerializeTimestamp(), nameof(Timestamp))
				.Property(PayloadType, ShouldSerializePayloadType(), nameof(PayloadType))
				;
		}
	}
}
