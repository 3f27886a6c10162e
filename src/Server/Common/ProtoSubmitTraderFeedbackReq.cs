/*
 * Carries trader feedback to the server as a protobuf-net contract: a required feedback type and
 * text, plus optional version and channel strings, behind a payload-type tag that reads as
 * PROTO_SUBMIT_TRADER_FEEDBACK_REQ when unset. Optional strings read as empty when unset, and Log
 * reports all four data fields to an IProtoLogBuilder.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
	[DebuggerDisplay("Channel:{Channel};Feedback:{Feedback};FeedbackType:{FeedbackType};PayloadType:{PayloadType};Version:{Version}")]
	[ProtoContract]
	public class ProtoSubmitTraderFeedbackReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		IExtension __pbn__extensionData;

		[ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_SUBMIT_TRADER_FEEDBACK_REQ)]
		public ProtoCSPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SUBMIT_TRADER_FEEDBACK_REQ;
			set => __pbn__PayloadType = value;
		}
		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
		public void ResetPayloadType() => __pbn__PayloadType = null;
		ProtoCSPayloadType? __pbn__PayloadType;

		/// <summary>
		/// The property initializer makes a new instance hold POSITIVE, and since IsRequired has
		/// protobuf-net always write it, a request built without setting FeedbackType is sent as
		/// positive feedback.
		/// </summary>
		[ProtoMember(2, Name = "feedbackType", IsRequired = true)]
		public ProtoFeedbackType FeedbackType { get; set; } = ProtoFeedbackType.POSITIVE;

		[ProtoMember(3, Name = "feedback", IsRequired = true)]
		public string Feedback { get; set; }

		[ProtoMember(4, Name = "version"), DefaultValue("")]
		public string Version
		{
			get => __pbn__Version ?? "";
			set => __pbn__Version = value;
		}
		public bool ShouldSerializeVersion() => __pbn__Version != null;
		public void ResetVersion() => __pbn__Version = null;
		string __pbn__Version;

		[ProtoMember(5, Name = "channel"), DefaultValue("")]
		public string Channel
		{
			get => __pbn__Channel ?? "";
			set => __pbn__Channel = value;
		}
		public bool ShouldSerializeChannel() => __pbn__Channel != null;
		public void ResetChannel() => __pbn__Channel = null;
		string __pbn__Channel;

		/// <summary>
		/// Channel and Version pass their set flags, while the required Feedback and FeedbackType
		/// use the overload without one; the feedback text is logged through Property, not
		/// SecureProperty.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
			=> builder
				.Property(Channel, ShouldSerializeChannel(), nameof(Channel))
				.Property(Feedback, nameof(Feedback))
				.Property(FeedbackType, nameof(FeedbackType))
				.Property(Version, ShouldSerializeVersion(), nameof(Version))
				;

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
