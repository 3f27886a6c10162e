/*
 * Defines a protobuf-net message grouping one trader id with a list of per-symbol statistics; Log
 * reports both the list and the id.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	[DebuggerDisplay("SymbolStats:{SymbolStats};TraderId:{TraderId}")]
	[ProtoContract]
	public class ProtoSocialHistTraderStats : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;

		[ProtoMember(1, Name = "traderId", IsRequired = true)]
		public long TraderId { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.ListProperty(SymbolStats, "SymbolStats")
				.Property(TraderId, "TraderId");
		}

		/// <summary>
		/// Get-only and created empty; decoding appends each field 2 entry, and an empty list
		/// writes nothing.
		/// </summary>
		[ProtoMember(2, Name = "symbolStats")]
		public List<ProtoSocialHistSymbolStats> SymbolStats { get; } = new List<ProtoSocialHistSymbolStats>();

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
