/*
 * Wraps one ProtoSymbolDescription as a protobuf-net response whose payload type reads as
 * PROTO_SYMBOL_DESCRIPTION_RES unless set otherwise.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Core.Protobuf.Common;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract]
	public class ProtoGetSymbolDescriptionRes : IExtensible, IHasPayloadType, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		[ProtoMember(1, IsRequired = false, Name = "payloadType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_DESCRIPTION_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_DESCRIPTION_RES; }
			set { __pbn__PayloadType = value; }
		}

		/// <summary>
		/// Null when absent; being a reference, its presence is judged by null rather than by a
		/// ShouldSerialize method.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "symbolDescription", DataFormat = DataFormat.Default)]
		public ProtoSymbolDescription SymbolDescription { get; set; }

		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType != null;
		}

		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		/// <summary>
		/// Lets protobuf-net keep fields it does not recognize in __pbn__extensionData, which is
		/// created only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		public void Log(IProtoLogBuilder protoLogger)
		{
			// Passes SymbolDescription != null as the presence flag, in the same slot where the
			// scalar messages pass their ShouldSerialize results.
			protoLogger.Property(SymbolDescription, SymbolDescription != null, nameof(SymbolDescription));
		}

		private ProtoCSPayloadType? __pbn__PayloadType;
	}
}
