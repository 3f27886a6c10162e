/*
 * Message with no content beyond the payload-type tag, serialized by protobuf-net. PayloadType
 * reads as the unsubscribe-depth-snapshot response constant when unset and is written only after
 * an explicit set, so a default instance serializes with no fields. Fields read from the wire that
 * match no member are kept in the extension object. Unlike the other messages here, it does not
 * implement ILoggableProtoObject.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
	[global::ProtoBuf.ProtoContract()]
	public class ProtoUnsubscribeDepthSnapshotRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
		[global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_UNSUBSCRIBE_DEPTH_SNAPSHOT_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UNSUBSCRIBE_DEPTH_SNAPSHOT_RES;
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

		uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) PayloadType;
	}
}
