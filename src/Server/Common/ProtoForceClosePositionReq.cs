/*
 * Request message, serialized with protobuf-net, that carries a position id and a desired VWAP
 * together with an optional comment and channel. PayloadType falls back to
 * PROTO_FORCE_CLOSE_POSITION_REQ when unset, and IHasPayloadType exposes it as a uint.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract()]
	public class ProtoForceClosePositionReq : IExtensible, IHasPayloadType, ILoggableProtoObject
	{
		private IExtension extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref extensionData, createIfMissing);

		private ProtoCSPayloadType? payloadType;
		[ProtoMember(1, Name = "payloadType", IsRequired = false)]
		[DefaultValue(ProtoCSPayloadType.PROTO_FORCE_CLOSE_POSITION_REQ)]
		public ProtoCSPayloadType PayloadType { get { return payloadType ?? ProtoCSPayloadType.PROTO_FORCE_CLOSE_POSITION_REQ; } set { payloadType = value; } }
		public bool ShouldSerializePayloadType() => payloadType != null;
		public void ResetPayloadType() => payloadType = null;

		[ProtoMember(2, Name = "positionId", IsRequired = true)]
		public long PositionId { get; set; }

		[ProtoMember(3, Name = "desiredVWAP", IsRequired = true)]
		public double DesiredVWAP { get; set; }

		private string comment;
		[ProtoMember(4, Name = "comment", IsRequired = false)]
		[DefaultValue("")]
		public string Comment { get { return comment ?? ""; } set { comment = value; } }
		public bool ShouldSerializeComment() => comment != null;
		public void ResetComment() => comment = null;

		private string channel;
		[ProtoMember(5, Name = "channel", IsRequired = false)]
		[DefaultValue("")]
		public string Channel { get { return channel ?? ""; } set { channel = value; } }
		public bool ShouldSerializeChannel() => channel != null;
		public void ResetChannel() => channel = null;

		/// <summary>
		/// The checked cast throws OverflowException if the enum value is negative.
		/// </summary>
		uint IHasPayloadType.PayloadType { get { return checked((uint)PayloadType); } }

		/// <summary>
		/// PayloadType is not logged; required fields go in without a presence flag.
		/// </summary>
		public void Log(IProtoLogBuilder protoLogger)
		{
			protoLogger
				.Property(Channel, ShouldSerializeChannel())
				.Property(Comment, ShouldSerializeComment())
				.Property(DesiredVWAP)
				.Property(PositionId)
			;
		}
	}
}
