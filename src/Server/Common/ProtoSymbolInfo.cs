/*
 * Defines a protobuf-net message holding a symbol's digits and pip position as required ints,
 * which are written even when 0. Log reports both values, and fields outside the contract are kept
 * in the extension data.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	[DebuggerDisplay("Digits:{Digits};PipPosition:{PipPosition}")]
	[ProtoContract]
	public class ProtoSymbolInfo : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		[ProtoMember(1, Name = "digits", IsRequired = true)]
		public int Digits { get; set; }

		[ProtoMember(2, Name = "pipPosition", IsRequired = true)]
		public int PipPosition { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(Digits, "Digits")
				.Property(PipPosition, "PipPosition");
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
