/*
 * Asks for collateral history for one broker name between two long timestamps. All three fields
 * are required, so zero or empty values are still put on the wire. The payload type falls back to
 * JM_COLLATERAL_HISTORY_REQ through a nullable backing field. Log, reachable only through
 * ILoggableProtoObject, writes the broker name and both timestamps.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract()]
    [DebuggerDisplay("BrokerName:{BrokerName};FromTimestamp:{FromTimestamp};PayloadType:{PayloadType};ToTimestamp:{ToTimestamp}")]
	public class ProtoJMCollateralHistoryReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		[DefaultValue(ProtoCHPayloadType.JM_COLLATERAL_HISTORY_REQ)]
		[ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType { get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_COLLATERAL_HISTORY_REQ; set => __pbn__PayloadType = value; }
		/// <summary>
		/// protobuf-net calls this to decide whether to write tag 1; ResetPayloadType returns the
		/// message to that unwritten state.
		/// </summary>
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		[ProtoMember(2, IsRequired = true, Name = @"brokerName")]
		public string BrokerName { get; set; }

		[ProtoMember(3, IsRequired = true, Name = @"fromTimestamp")]
		public long FromTimestamp { get; set; }

		[ProtoMember(4, IsRequired = true, Name = @"toTimestamp")]
		public long ToTimestamp { get; set; }

		/// <summary>
		/// Unrecognised tags read from the wire are held in __pbn__extensionData, so they are
		/// written again on re-serialization; the holder is created only when createIfMissing is
		/// true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		uint IHasPayloadType.PayloadType { get { return (uint)PayloadType; } }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(BrokerName, nameof(BrokerName))
				.TimestampProperty(FromTimestamp, nameof(FromTimestamp))
				.TimestampProperty(ToTimestamp, nameof(ToTimestamp))
				;
		}
	}
}
