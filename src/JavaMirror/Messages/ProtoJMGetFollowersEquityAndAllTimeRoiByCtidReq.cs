/*
 * Request carrying a repeated list of strategy follower status values. Its payload type defaults
 * to JM_GET_FOLLOWERS_ALL_TIME_ROI_BY_CTID_REQ and is serialized only once it has been assigned.
 * Status is the only field handed to the log builder.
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
    [DebuggerDisplay("PayloadType:{PayloadType};Status:{Status}")]
	public class ProtoJMGetFollowersEquityAndAllTimeRoiByCtidReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		[DefaultValue(ProtoCHPayloadType.JM_GET_FOLLOWERS_ALL_TIME_ROI_BY_CTID_REQ)]
		[ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType { get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_FOLLOWERS_ALL_TIME_ROI_BY_CTID_REQ; set => __pbn__PayloadType = value; }
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Get-only and never null. With no items, tag 2 is absent from the wire entirely, so an
		/// empty filter and an omitted one encode the same.
		/// </summary>
		[ProtoMember(2, Name = @"status")]
		public List<ProtoCHStrategyFollowerStatus> Status { get; } = new List<ProtoCHStrategyFollowerStatus>();

		/// <summary>
		/// Unknown tags are kept in __pbn__extensionData, created on demand.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		uint IHasPayloadType.PayloadType { get { return (uint)PayloadType; } }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.ListProperty(Status, nameof(Status))
				;
		}
	}
}
