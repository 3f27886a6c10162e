/*
 * Defines the protobuf-net response that carries a list of ProtoTickbar entries for one symbol and
 * period, a required HasMore flag and a required ProtoSymbolInfo, with the usual optional
 * payload-type tag. Log reports each data member to a builder.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;
using static Core.Protobuf.Common.ProtoLogHelper;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract(Name=@"ProtoGetTickbarsUnauthorizedRes")]
	[DebuggerDisplay("HasMore:{HasMore};PayloadType:{PayloadType};Period:{Period};SymbolId:{SymbolId};SymbolInfo:{SymbolInfo};Tickbar:{Tickbar}")]
  public class ProtoGetTickbarsUnauthorizedRes : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private ProtoCSPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoCSPayloadType.PROTO_GET_TICKBARS_UNAUTHORIZED_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_TICKBARS_UNAUTHORIZED_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		[ProtoMember(3, IsRequired = true, Name=@"period")]
		public ProtoTickbarPeriod Period { get; set; } = ProtoTickbarPeriod.T2;

		[ProtoMember(2, IsRequired = true, Name=@"symbolId", DataFormat = DataFormat.TwosComplement)]
		public long SymbolId { get; set; }

		/// <summary>
		/// Get-only and created empty, so it is never null and deserialized bars are appended to
		/// it.
		/// </summary>
		[ProtoMember(4, Name=@"tickbar")]
		public List<ProtoTickbar> Tickbar { get; } = new List<ProtoTickbar>();

		/// <summary>
		/// Required, so false is written explicitly rather than omitted.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name=@"hasMore")]
		public bool HasMore { get; set; }

		/// <summary>
		/// Required but with no initializer, so it is null on a new instance until a caller assigns
		/// it.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name=@"symbolInfo")]
		public ProtoSymbolInfo SymbolInfo { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
			builder
				.Property(HasMore, nameof(HasMore))
				.Property(Period, nameof(Period))
				.Property(SymbolId, nameof(SymbolId))
				.Property(SymbolInfo, nameof(SymbolInfo))
				.ListProperty(Tickbar, nameof(Tickbar));
		}

		/// <summary>
		/// Casts the PayloadType getter result, so an unset field still yields
		/// PROTO_GET_TICKBARS_UNAUTHORIZED_RES as a number.
		/// </summary>
		uint IHasPayloadType.PayloadType => (uint)PayloadType;
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
