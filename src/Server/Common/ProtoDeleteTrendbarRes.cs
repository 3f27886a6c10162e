/*
 * Defines a protobuf-net message with no data fields: it holds only an optional payload-type tag
 * defaulting to PROTO_DELETE_TRENDBAR_RES, and an extension store that keeps any fields this class
 * does not declare.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract(Name=@"ProtoDeleteTrendbarRes")]
  public class ProtoDeleteTrendbarRes : IExtensible, IHasPayloadType
	{
		private ProtoCSPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoCSPayloadType.PROTO_DELETE_TRENDBAR_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_DELETE_TRENDBAR_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
		private IExtension __pbn__extensionData;
		/// <summary>
		/// protobuf-net keeps unrecognised fields here; with createIfMissing false it returns the
		/// current store, which may be null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
