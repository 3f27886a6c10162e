/*
 * Defines a protobuf-net request message that carries a plant string under the
 * CID_GET_BROKER_NAMES_REQ payload type. Only the plant is logged, and IHasPayloadType exposes the
 * payload type as a number.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract()]
	[DebuggerDisplay(@"PayloadType:{PayloadType};Plant:{Plant}")]
	public class ProtoCIDGetBrokerNamesReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// Null means never set. The getter then returns CID_GET_BROKER_NAMES_REQ and
		/// ShouldSerializePayloadType returns false, so field 1 is left out of the output.
		/// </summary>
		private ProtoCHPayloadType? __pbn__PayloadType;
		[ProtoMember(1, Name = @"payloadType")]
		[DefaultValue(ProtoCHPayloadType.CID_GET_BROKER_NAMES_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_BROKER_NAMES_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Marked required, so protobuf-net writes this field even when it holds an empty string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"plant")]
		public string Plant { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
			=> builder.Property(Plant, nameof(Plant));

		uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
	}
}
