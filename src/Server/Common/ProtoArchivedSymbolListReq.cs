/*
 * Defines a protobuf-net message that carries nothing but its payload-type tag. The tag lives in a
 * nullable field, reads back as PROTO_ARCHIVED_SYMBOL_LIST_REQ when unset, and is written only
 * after something assigns it.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract(Name=@"ProtoArchivedSymbolListReq")]
  public class ProtoArchivedSymbolListReq : IExtensible, IHasPayloadType
	{
		private ProtoCSPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoCSPayloadType.PROTO_ARCHIVED_SYMBOL_LIST_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ARCHIVED_SYMBOL_LIST_REQ;
			set => __pbn__PayloadType = value;
		}
		/// <summary>
		/// protobuf-net calls this to decide whether to emit field 1, so an unset type stays off
		/// the wire.
		/// </summary>
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
