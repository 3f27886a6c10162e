/*
 * Defines the protobuf-net message that answers with a list of ProtoManagerSymbol entries in
 * repeated field 2, beside the same optional payload-type tag as the other messages. Its Log
 * implementation hands that list to a log builder.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;
using static Core.Protobuf.Common.ProtoLogHelper;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract(Name=@"ProtoArchivedSymbolListRes")]
	[DebuggerDisplay("PayloadType:{PayloadType};Symbol:{Symbol}")]
  public class ProtoArchivedSymbolListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private ProtoCSPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoCSPayloadType.PROTO_ARCHIVED_SYMBOL_LIST_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ARCHIVED_SYMBOL_LIST_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Get-only and created empty, so the list is never null; deserialization appends to it,
		/// and an empty list writes nothing.
		/// </summary>
		[ProtoMember(2, Name=@"symbol")]
		public List<ProtoManagerSymbol> Symbol { get; } = new List<ProtoManagerSymbol>();

		void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
			builder
				.ListProperty(Symbol, nameof(Symbol));
		}

		/// <summary>
		/// Casts the getter result to uint for the interface, so an unset field still yields the
		/// PROTO_ARCHIVED_SYMBOL_LIST_RES value rather than nothing.
		/// </summary>
		uint IHasPayloadType.PayloadType => (uint)PayloadType;
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
