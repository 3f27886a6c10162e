/*
 * Defines the protobuf-net response that holds a list of ProtoTrendbar entries, an optional bar
 * type and a required ProtoSymbolInfo, beside the usual optional payload-type tag. Log reports the
 * symbol info, the bars, and the type with its presence flag.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;
using static Core.Protobuf.Common.ProtoLogHelper;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract(Name=@"ProtoTrendbarListUnauthorizedRes")]
	[DebuggerDisplay("PayloadType:{PayloadType};SymbolInfo:{SymbolInfo};Trendbar:{Trendbar};Type:{Type}")]
  public class ProtoTrendbarListUnauthorizedRes : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private ProtoCSPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoCSPayloadType.PROTO_TRENDBAR_LIST_UNAUTHORIZED_RES)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRENDBAR_LIST_UNAUTHORIZED_RES;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Get-only and created empty, so it is never null and deserialized bars are appended to
		/// it.
		/// </summary>
		[ProtoMember(2, Name=@"trendbar")]
		public List<ProtoTrendbar> Trendbar { get; } = new List<ProtoTrendbar>();

		private ProtoTrendbarType? __pbn__Type;
		[ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoTrendbarType.REGULAR_OHLC)]
		public ProtoTrendbarType Type
		{
			// Falls back to REGULAR_OHLC when field 3 was absent, so a reply without it reads the
			// same as one that states REGULAR_OHLC.
			get => __pbn__Type ?? ProtoTrendbarType.REGULAR_OHLC;
			set => __pbn__Type = value;
		}
		public bool ShouldSerializeType() => __pbn__Type != null;
		public void ResetType() => __pbn__Type = null;

		/// <summary>
		/// No initializer, so it is null until assigned, even though the member is marked required.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"symbolInfo")]
		public ProtoSymbolInfo SymbolInfo { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
			builder
				.Property(SymbolInfo, nameof(SymbolInfo))
				.ListProperty(Trendbar, nameof(Trendbar))
				.Property(Type, ShouldSerializeType(), nameof(Type));
		}

		/// <summary>
		/// Casts the getter result, so an unset tag still gives
		/// PROTO_TRENDBAR_LIST_UNAUTHORIZED_RES as a number.
		/// </summary>
		uint IHasPayloadType.PayloadType => (uint)PayloadType;
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
