/*
 * Defines a protobuf-net message of per-symbol statistics: an optional symbol id, an optional
 * symbol name and required period stats. The optional values use backing fields that can be null,
 * so Log and the serializer can tell unset from 0 or an empty string. Log receives the
 * ShouldSerialize results alongside the values.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	[DebuggerDisplay("PeriodStats:{PeriodStats};SymbolId:{SymbolId};SymbolName:{SymbolName}")]
	[ProtoContract]
	public class ProtoSocialHistSymbolStats : IExtensible, ILoggableProtoObject
	{
		private IExtension __pbn__extensionData;
		private long? __pbn__SymbolId;
		private string __pbn__SymbolName;

		[ProtoMember(1, Name = "symbolId", IsRequired = false)]
		public long SymbolId
		{
			get { return __pbn__SymbolId.GetValueOrDefault(); }
			set { __pbn__SymbolId = value; }
		}

		public bool ShouldSerializeSymbolId()
		{
			return __pbn__SymbolId != null;
		}

		public void ResetSymbolId()
		{
			__pbn__SymbolId = null;
		}

		[ProtoMember(2, Name = "symbolName", IsRequired = false)]
		[DefaultValue("")]
		public string SymbolName
		{
			// Unset reads as an empty string, yet ShouldSerializeSymbolName stays false; assigning
			// "" makes it true, and field 2 is then written.
			get { return __pbn__SymbolName ?? ""; }
			set { __pbn__SymbolName = value; }
		}

		public bool ShouldSerializeSymbolName()
		{
			return __pbn__SymbolName != null;
		}

		public void ResetSymbolName()
		{
			__pbn__SymbolName = null;
		}

		/// <summary>
		/// A message-typed member of class type; it is null until assigned or decoded.
		/// </summary>
		[ProtoMember(3, Name = "periodStats", IsRequired = true)]
		public ProtoSocialHistPeriodStats PeriodStats { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(PeriodStats, "PeriodStats")
				.Property(SymbolId, ShouldSerializeSymbolId(), "SymbolId")
				.Property(SymbolName, ShouldSerializeSymbolName(), "SymbolName");
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
	}
}
