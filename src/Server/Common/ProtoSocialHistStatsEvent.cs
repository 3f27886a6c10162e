/*
 * Defines a protobuf-net event message that holds a repeated list of ProtoSocialHistTraderStats in
 * field 2 beside the optional payload-type tag. Log reports only that list, and the tag is also
 * exposed as a uint through IHasPayloadType.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;
using static Core.Protobuf.Common.ProtoLogHelper;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract(Name=@"ProtoSocialHistStatsEvent")]
	[DebuggerDisplay("PayloadType:{PayloadType};TraderStats:{TraderStats}")]
  public class ProtoSocialHistStatsEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private ProtoCSPayloadType? __pbn__PayloadType;
		[ProtoMember(1, IsRequired = false, Name=@"payloadType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(ProtoCSPayloadType.PROTO_SOCIAL_HIST_STATS_EVENT)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SOCIAL_HIST_STATS_EVENT;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;

		/// <summary>
		/// Get-only and created empty, so it is never null; an empty list puts nothing on the wire
		/// for field 2.
		/// </summary>
		[ProtoMember(2, Name=@"traderStats")]
		public List<ProtoSocialHistTraderStats> TraderStats { get; } = new List<ProtoSocialHistTraderStats>();

		void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
			builder
				.ListProperty(TraderStats, nameof(TraderStats));
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
		private IExtension __pbn__extensionData;
		/// <summary>
		/// protobuf-net keeps unrecognised fields in this lazily created store.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
