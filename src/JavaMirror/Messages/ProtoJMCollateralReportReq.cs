/*
 * Requests a collateral report for one broker name over a range set by two long timestamps, all
 * three being required fields. The payload type defaults to JM_COLLATERAL_REPORT_REQ until set,
 * and only then is it serialized. The explicit Log implementation sends the broker name and both
 * timestamps to the builder.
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
	public class ProtoJMCollateralReportReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		[DefaultValue(ProtoCHPayloadType.JM_COLLATERAL_REPORT_REQ)]
		[ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType { get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_COLLATERAL_REPORT_REQ; set => __pbn__PayloadType = value; }
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		[ProtoMember(2, IsRequired = true, Name = @"brokerName")]
		public string BrokerName { get; set; }

		[ProtoMember(3, IsRequired = true, Name = @"fromTimestamp")]
		public long FromTimestamp { get; set; }

		/// <summary>
		/// Required like FromTimestamp, so 0 is still written; nothing in this class enforces an
		/// order between the two values.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"toTimestamp")]
		public long ToTimestamp { get; set; }

		/// <summary>
		/// Keeps unknown wire fields so a message passed through this contract loses none of them
		/// when serialized again.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		uint IHasPayloadType.PayloadType { get { return (uint)PayloadType; } }

		/// <summary>
		/// Timestamps go through TimestampProperty rather than Property; callers need an
		/// ILoggableProtoObject reference because the member is explicit.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.Property(BrokerName, nameof(BrokerName))
				.TimestampProperty(FromTimestamp, nameof(FromTimestamp))
				.TimestampProperty(ToTimestamp, nameof(ToTimestamp))
				;
		}
	}
}
