/*
 * Protobuf-net event carrying a required symbol; its payload type is a plain property preset to
 * PROTO_SYMBOL_CHANGED_EVENT, with no presence tracking.
 */
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	public class ProtoSymbolChangedEvent : IHasPayloadType
	{
		[ProtoMember(1, Name = "payloadType")]
		public ProtoCSPayloadType PayloadType
		{
			get;
			set;
		} = ProtoCSPayloadType.PROTO_SYMBOL_CHANGED_EVENT;

		[ProtoMember(2, Name = "symbol", IsRequired = true)]
		public ProtoSymbol Symbol
		{
			get;
			set;
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
