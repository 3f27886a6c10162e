/*
 * Collateral report response holding three repeated lists, namely fee records, providers and
 * followers, plus an optional HasMore flag. The lists are get-only and never null. HasMore uses a
 * nullable backing field, so a false that was set on purpose can be told apart from one that was
 * never set. The payload type defaults to JM_COLLATERAL_REPORT_RES.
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
    [DebuggerDisplay("FeeRecord:{FeeRecord};Follower:{Follower};HasMore:{HasMore};PayloadType:{PayloadType};Provider:{Provider}")]
	public class ProtoJMCollateralReportRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		[DefaultValue(ProtoCHPayloadType.JM_COLLATERAL_REPORT_RES)]
		[ProtoMember(1, Name = @"payloadType")]
		public ProtoCHPayloadType PayloadType { get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_COLLATERAL_REPORT_RES; set => __pbn__PayloadType = value; }
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		private ProtoCHPayloadType? __pbn__PayloadType;

		/// <summary>
		/// Tag 5 is declared ahead of tags 2 to 4; wire identity comes from the tag number, not the
		/// order in the source.
		/// </summary>
		[ProtoMember(5, Name = @"hasMore")]
		public bool HasMore { get => __pbn__HasMore ?? default; set => __pbn__HasMore = value; }
		public bool ShouldSerializeHasMore() => __pbn__HasMore != null;
		public void ResetHasMore() => __pbn__HasMore = null;
		private bool? __pbn__HasMore;

		/// <summary>
		/// Each of the three lists is filled in place on deserialization; an empty list writes
		/// nothing for its tag.
		/// </summary>
		[ProtoMember(2, Name = @"feeRecord")]
		public List<ProtoJMFeeRecord> FeeRecord { get; } = new List<ProtoJMFeeRecord>();

		[ProtoMember(3, Name = @"provider")]
		public List<ProtoJMReportingProvider> Provider { get; } = new List<ProtoJMReportingProvider>();

		[ProtoMember(4, Name = @"follower")]
		public List<ProtoJMReportingFollower> Follower { get; } = new List<ProtoJMReportingFollower>();

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		uint IHasPayloadType.PayloadType { get { return (uint)PayloadType; } }

		/// <summary>
		/// HasMore is passed together with its presence flag from ShouldSerializeHasMore, and the
		/// three lists are passed whole.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder.ListProperty(FeeRecord, nameof(FeeRecord))
				.ListProperty(Follower, nameof(Follower))
				.Property(HasMore, ShouldSerializeHasMore(), nameof(HasMore))
				.ListProperty(Provider, nameof(Provider))
				;
		}
	}
}
