/*
 * Response returning a repeated list of per-trader equity and all-time ROI entries. Its default
 * payload type is JM_GET_FOLLOWERS_ALL_TIME_ROI_BY_CTID_RES, which is written only after being
 * set. The list is what gets logged.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace Core.Protobuf.JavaMirror.Messages
{
	[ProtoContract()]
    [DebuggerDisplay("PayloadType:{PayloadType};TraderAllTimeTWRoi:{TraderAllTimeTWRoi}")]
	public class ProtoJMGetFollowersEquityAndAllTimeRoiByCtidRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		[DefaultValue(ProtoCHPayloadType.JM_GET_FOLLOWERS_ALL_TIME_ROI_BY_CTID_RES)]
		[ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType { get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_FOLLOWERS_ALL_TIME_ROI_BY_CTID_RES; set => __pbn__PayloadType = value; }
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Pre-created and get-only, so callers add items. Deserialization appends into this
		/// instance, and an empty list produces no tag 2 on the wire.
		/// </summary>
		[ProtoMember(2, Name = @"traderAllTimeTWRoi")]
		public List<ProtoJMTraderEquityAndAllTimeRoi> TraderAllTimeTWRoi { get; } = new List<ProtoJMTraderEquityAndAllTimeRoi>();

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		uint IHasPayloadType.PayloadType { get { return (uint)PayloadType; } }

		/// <summary>
		/// The payload type is left out; only the list reaches the builder.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.ListProperty(TraderAllTimeTWRoi, nameof(TraderAllTimeTWRoi))
				;
		}
	}
}
