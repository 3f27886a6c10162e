/*
 * Asks for shared charts with a required screenshot size, limit and skip count and an optional
 * user id, tagged with its payload type. UserId uses a nullable backing field so reads give 0 when
 * unset, while ShouldSerializeUserId keeps an unset id off the wire.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social

{
	[DebuggerDisplay("Limit:{Limit};PayloadType:{PayloadType};ScreenShotSize:{ScreenShotSize};Skip:{Skip};UserId:{UserId}")]
	[ProtoContract]
	public class ProtoSLSharedChartSearchReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;

		private ProtoSocialPayloadType? __pbn__PayloadType;

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_SEARCH_REQ)]
		public ProtoSocialPayloadType PayloadType
		{
			get
			{
				return __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_SHARED_CHART_SEARCH_REQ;
			}
			set
			{
				__pbn__PayloadType = value;
			}
		}

		public bool ShouldSerializePayloadType()
		{
			return __pbn__PayloadType.HasValue;
		}

		public void ResetPayloadType()
		{
			__pbn__PayloadType = null;
		}

		private long? __pbn__UserId;

		[ProtoMember(2, Name = "userId")]
		public long UserId
		{
			get
			{
				return __pbn__UserId ?? 0;
			}
			set
			{
				__pbn__UserId = value;
			}
		}

		public bool ShouldSerializeUserId()
		{
			return __pbn__UserId.HasValue;
		}

		public void ResetUserId()
		{
			__pbn__UserId = null;
		}

		[global::ProtoBuf.ProtoMember(3, Name = @"screenShotSize", IsRequired = true)]
		public ProtoSLPictureSize ScreenShotSize { get; set; } = ProtoSLPictureSize.BIG;

		/// <summary>
		/// Limit and Skip are required ints with no initializer, so both are sent as 0 unless set;
		/// nothing here checks their range.
		/// </summary>
		[ProtoMember(4, Name = "limit", IsRequired = true)]
		public int Limit { get; set; }

		[ProtoMember(5, Name = "skip", IsRequired = true)]
		public int Skip { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Only UserId carries a presence flag, as it is the one optional field that gets
			// logged.
			builder
				.Property(Limit, "Limit")
				.Property(ScreenShotSize, "ScreenShotSize")
				.Property(Skip, "Skip")
				.Property(UserId, ShouldSerializeUserId(), "UserId");
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
