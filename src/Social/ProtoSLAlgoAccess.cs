/*
 * Defines protobuf-net message contracts for algorithm access entries, file links, time-weighted
 * ROI points and partner settings, plus a payload type map module. Each message keeps an extension
 * slot, so fields it does not declare are held rather than lost, and implements
 * ILoggableProtoObject to write itself to a log builder. Optional scalars sit in nullable backing
 * fields: the ShouldSerializeX methods, which protobuf-net consults by naming convention, return
 * true only once a value was assigned, and ResetX makes it absent again. The Log methods pass
 * those presence flags, so an unset option can be told apart from a default value.
 */
using System;
using System.Collections.Generic;
using Core.Protobuf.Common;
using PT = global::ProtoBuf;
using ProtoBuf;

namespace Core.Protobuf.Social
{
	/// <summary>
	/// The debugger summary lists the fields alphabetically by name, not in wire tag order.
	/// </summary>
	[global::System.Diagnostics.DebuggerDisplay("AccessId:{AccessId};AccessType:{AccessType};AlgorithmDeleted:{AlgorithmDeleted};AlgorithmId:{AlgorithmId};AlgorithmType:{AlgorithmType};AllowedBrokerName:{AllowedBrokerName};LiveOnly:{LiveOnly};Price:{Price};Title:{Title};UtcCreateTimestamp:{UtcCreateTimestamp}")]
	[global::ProtoBuf.ProtoContract()]
	public class ProtoSLAlgoAccess : PT::IExtensible, ILoggableProtoObject
	{
		/// <summary>
		/// Holds fields this contract does not declare; it stays null until protobuf-net asks for
		/// it with createIfMissing set to true.
		/// </summary>
		private PT::IExtension __pbn__extensionData;
		/// <summary>
		/// Hands protobuf-net the backing field by reference, so the helper can allocate the
		/// extension store on first use and keep it on this instance.
		/// </summary>
		PT::IExtension PT::IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// Tags do not follow declaration order: AlgorithmId is 1, Title 2, AlgorithmType 3,
		/// AccessType 4 and Price 5. The wire format uses these numbers, so reordering the
		/// properties is harmless but renumbering a tag breaks existing peers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = "algorithmId", IsRequired = true)]
		public long AlgorithmId { get; set; }

		/// <summary>
		/// Initialized to BOT, so a newly constructed message carries that type until it is
		/// assigned.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = "algorithmType", IsRequired = true)]
		public ProtoSLAlgoType AlgorithmType { get; set; } = ProtoSLAlgoType.BOT;

		/// <summary>
		/// Tag 2 and has no initializer, so it stays null until assigned.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = "title", IsRequired = true)]
		public string Title { get; set; }

		/// <summary>
		/// Optional, unlike every other field of this message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name = "price", IsRequired = false)]
		public long Price
		{
			// Reads as 0 when the price was never set, so only ShouldSerializePrice can tell an
			// unsent price from an explicit 0.
			get { return __pbn__Price ?? default(long); }
			set { __pbn__Price = value; }
		}
		/// <summary>
		/// Returning false makes protobuf-net omit tag 5. For example, after ResetPrice, Price
		/// reads 0 and nothing is written for it.
		/// </summary>
		public bool ShouldSerializePrice() => __pbn__Price != null;
		/// <summary>
		/// Makes the price absent again; assigning 0 instead would still mark it present and write
		/// it.
		/// </summary>
		public void ResetPrice() => __pbn__Price = null;
		private long? __pbn__Price;

		/// <summary>
		/// Tag 6 and required, so it is written even when false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name = "algorithmDeleted", IsRequired = true)]
		public bool AlgorithmDeleted { get; set; }

		/// <summary>
		/// Defaults to PAY_ONCE_WITH_SOURCE_CODE rather than being left unset.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name = "accessType", IsRequired = true)]
		public ProtoSLAlgoAccessType AccessType { get; set; } = ProtoSLAlgoAccessType.PAY_ONCE_WITH_SOURCE_CODE;

		/// <summary>
		/// Get-only repeated field: the list exists from construction and deserialization appends
		/// into it, so callers add entries instead of replacing the list. An empty list writes no
		/// tag 7 entries.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name = "allowedBrokerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> AllowedBrokerName { get; } = new List<string>();

		[global::ProtoBuf.ProtoMember(8, Name = "liveOnly", IsRequired = true)]
		public bool LiveOnly { get; set; }

		/// <summary>
		/// Logged through TimestampProperty, unlike the other long fields here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, Name = "utcCreateTimestamp", IsRequired = true)]
		public long UtcCreateTimestamp { get; set; }

		/// <summary>
		/// The last tag, 10, although the debugger display and the Log method put it first.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name = "accessId", IsRequired = true)]
		public long AccessId { get; set; }

		/// <summary>
		/// Writes every field in alphabetical order. Price alone passes its presence flag because
		/// it is the only optional scalar. The broker list goes through ListProperty and the
		/// creation time through TimestampProperty.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(AccessId, nameof(AccessId))
				.Property(AccessType, nameof(AccessType))
				.Property(AlgorithmDeleted, nameof(AlgorithmDeleted))
				.Property(AlgorithmId, nameof(AlgorithmId))
				.Property(AlgorithmType, nameof(AlgorithmType))
				.ListProperty(AllowedBrokerName, nameof(AllowedBrokerName))
				.Property(LiveOnly, nameof(LiveOnly))
				.Property(Price, ShouldSerializePrice(), nameof(Price))
				.Property(Title, nameof(Title))
				.TimestampProperty(UtcCreateTimestamp, nameof(UtcCreateTimestamp));
		}
	}

	/// <summary>
	/// Pairs a file type with a URL string; both fields are required.
	/// </summary>
	[global::System.Diagnostics.DebuggerDisplay("Type:{Type};Url:{Url}")]
	[global::ProtoBuf.ProtoContract()]
	public class ProtoSLFileInfo : PT::IExtensible, ILoggableProtoObject
	{
		private PT::IExtension __pbn__extensionData;
		PT::IExtension PT::IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// Defaults to BACKTESTING_REPORT_FULL, so an unassigned type still serializes as that
		/// value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = "type", IsRequired = true)]
		public ProtoSLFileType Type { get; set; } = ProtoSLFileType.BACKTESTING_REPORT_FULL;

		[global::ProtoBuf.ProtoMember(2, Name = "url", IsRequired = true)]
		public string Url { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(Type, nameof(Type))
				.Property(Url, nameof(Url));
		}
	}

	/// <summary>
	/// One point of a series: a timestamp and a time-weighted ROI value, both stored as required
	/// longs.
	/// </summary>
	[global::System.Diagnostics.DebuggerDisplay("Timestamp:{Timestamp};TimeWeightedRoi:{TimeWeightedRoi}")]
	[global::ProtoBuf.ProtoContract()]
	public class ProtoSLTWRoi : PT::IExtensible, ILoggableProtoObject
	{
		private PT::IExtension __pbn__extensionData;
		PT::IExtension PT::IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[global::ProtoBuf.ProtoMember(1, Name = "timestamp", IsRequired = true)]
		public long Timestamp { get; set; }

		[global::ProtoBuf.ProtoMember(2, Name = "timeWeightedRoi", IsRequired = true)]
		public long TimeWeightedRoi { get; set; }

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// The timestamp goes through TimestampProperty, while the ROI value is logged as a
			// plain number.
			builder
				.TimestampProperty(Timestamp, nameof(Timestamp))
				.Property(TimeWeightedRoi, nameof(TimeWeightedRoi));
		}
	}

	/// <summary>
	/// Holds fifteen optional boolean flags with tags 1 through 15. Each uses the same nullable
	/// backing, so an absent flag and an explicit false differ on the wire.
	/// </summary>
	[global::System.Diagnostics.DebuggerDisplay("DemoAccountCreationRedirect:{DemoAccountCreationRedirect};DepositRedirect:{DepositRedirect};LiveAccountCreationRedirect:{LiveAccountCreationRedirect};NewAlgoEmailNotification:{NewAlgoEmailNotification};NewAlgoPushNotification:{NewAlgoPushNotification};NewStrategyEmailNotification:{NewStrategyEmailNotification};NewStrategyPushNotification:{NewStrategyPushNotification};NewStreamEmailNotification:{NewStreamEmailNotification};NewStreamPushNotification:{NewStreamPushNotification};PinAlgorithm:{PinAlgorithm};PinStrategy:{PinStrategy};ShowAllAlgorithms:{ShowAllAlgorithms};ShowAllStrategies:{ShowAllStrategies};ShowMyPartnerProfileSection:{ShowMyPartnerProfileSection};WithdrawalRedirect:{WithdrawalRedirect}")]
	[global::ProtoBuf.ProtoContract()]
	public class ProtoSLPartnerSettings : PT::IExtensible, ILoggableProtoObject
	{
		private PT::IExtension __pbn__extensionData;
		PT::IExtension PT::IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// Tags 1 to 4 are the redirect flags: live account, demo account, deposit and withdrawal.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = "liveAccountCreationRedirect", IsRequired = false)]
		public bool LiveAccountCreationRedirect
		{
			// Reads false when unset, so check ShouldSerializeLiveAccountCreationRedirect to know
			// whether a value was received or assigned.
			get { return __pbn__LiveAccountCreationRedirect ?? default(bool); }
			set { __pbn__LiveAccountCreationRedirect = value; }
		}
		public bool ShouldSerializeLiveAccountCreationRedirect() => __pbn__LiveAccountCreationRedirect != null;
		public void ResetLiveAccountCreationRedirect() => __pbn__LiveAccountCreationRedirect = null;
		private bool? __pbn__LiveAccountCreationRedirect;

		[global::ProtoBuf.ProtoMember(2, Name = "demoAccountCreationRedirect", IsRequired = false)]
		public bool DemoAccountCreationRedirect
		{
			get { return __pbn__DemoAccountCreationRedirect ?? default(bool); }
			set { __pbn__DemoAccountCreationRedirect = value; }
		}
		/// <summary>
		/// Example: a message whose only assignment is DemoAccountCreationRedirect = false writes
		/// tag 2 with false and omits every other tag.
		/// </summary>
		public bool ShouldSerializeDemoAccountCreationRedirect() => __pbn__DemoAccountCreationRedirect != null;
		public void ResetDemoAccountCreationRedirect() => __pbn__DemoAccountCreationRedirect = null;
		private bool? __pbn__DemoAccountCreationRedirect;

		[global::ProtoBuf.ProtoMember(3, Name = "depositRedirect", IsRequired = false)]
		public bool DepositRedirect
		{
			get { return __pbn__DepositRedirect ?? default(bool); }
			set { __pbn__DepositRedirect = value; }
		}
		public bool ShouldSerializeDepositRedirect() => __pbn__DepositRedirect != null;
		/// <summary>
		/// Assigning false keeps the flag present; only this reset makes it absent again.
		/// </summary>
		public void ResetDepositRedirect() => __pbn__DepositRedirect = null;
		private bool? __pbn__DepositRedirect;

		[global::ProtoBuf.ProtoMember(4, Name = "withdrawalRedirect", IsRequired = false)]
		public bool WithdrawalRedirect
		{
			get { return __pbn__WithdrawalRedirect ?? default(bool); }
			set { __pbn__WithdrawalRedirect = value; }
		}
		public bool ShouldSerializeWithdrawalRedirect() => __pbn__WithdrawalRedirect != null;
		public void ResetWithdrawalRedirect() => __pbn__WithdrawalRedirect = null;
		private bool? __pbn__WithdrawalRedirect;

		/// <summary>
		/// Tags 5 to 7 are the visibility flags: the partner profile section, all strategies and
		/// all algorithms.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name = "showMyPartnerProfileSection", IsRequired = false)]
		public bool ShowMyPartnerProfileSection
		{
			get { return __pbn__ShowMyPartnerProfileSection ?? default(bool); }
			set { __pbn__ShowMyPartnerProfileSection = value; }
		}
		public bool ShouldSerializeShowMyPartnerProfileSection() => __pbn__ShowMyPartnerProfileSection != null;
		public void ResetShowMyPartnerProfileSection() => __pbn__ShowMyPartnerProfileSection = null;
		private bool? __pbn__ShowMyPartnerProfileSection;

		[global::ProtoBuf.ProtoMember(6, Name = "showAllStrategies", IsRequired = false)]
		public bool ShowAllStrategies
		{
			get { return __pbn__ShowAllStrategies ?? default(bool); }
			set { __pbn__ShowAllStrategies = value; }
		}
		public bool ShouldSerializeShowAllStrategies() => __pbn__ShowAllStrategies != null;
		public void ResetShowAllStrategies() => __pbn__ShowAllStrategies = null;
		private bool? __pbn__ShowAllStrategies;

		[global::ProtoBuf.ProtoMember(7, Name = "showAllAlgorithms", IsRequired = false)]
		public bool ShowAllAlgorithms
		{
			get { return __pbn__ShowAllAlgorithms ?? default(bool); }
			set { __pbn__ShowAllAlgorithms = value; }
		}
		public bool ShouldSerializeShowAllAlgorithms() => __pbn__ShowAllAlgorithms != null;
		public void ResetShowAllAlgorithms() => __pbn__ShowAllAlgorithms = null;
		private bool? __pbn__ShowAllAlgorithms;

		/// <summary>
		/// Tags 8 and 9 are the pin flags for strategy and algorithm.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name = "pinStrategy", IsRequired = false)]
		public bool PinStrategy
		{
			get { return __pbn__PinStrategy ?? default(bool); }
			set { __pbn__PinStrategy = value; }
		}
		public bool ShouldSerializePinStrategy() => __pbn__PinStrategy != null;
		public void ResetPinStrategy() => __pbn__PinStrategy = null;
		private bool? __pbn__PinStrategy;

		[global::ProtoBuf.ProtoMember(9, Name = "pinAlgorithm", IsRequired = false)]
		public bool PinAlgorithm
		{
			get { return __pbn__PinAlgorithm ?? default(bool); }
			set { __pbn__PinAlgorithm = value; }
		}
		public bool ShouldSerializePinAlgorithm() => __pbn__PinAlgorithm != null;
		public void ResetPinAlgorithm() => __pbn__PinAlgorithm = null;
		private bool? __pbn__PinAlgorithm;

		/// <summary>
		/// Tags 10 through 15 are notification flags: email for strategies, algorithms and streams,
		/// then push for the same three.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name = "newStrategyEmailNotification", IsRequired = false)]
		public bool NewStrategyEmailNotification
		{
			get { return __pbn__NewStrategyEmailNotification ?? default(bool); }
			set { __pbn__NewStrategyEmailNotification = value; }
		}
		public bool ShouldSerializeNewStrategyEmailNotification() => __pbn__NewStrategyEmailNotification != null;
		public void ResetNewStrategyEmailNotification() => __pbn__NewStrategyEmailNotification = null;
		private bool? __pbn__NewStrategyEmailNotification;

		[global::ProtoBuf.ProtoMember(11, Name = "newAlgoEmailNotification", IsRequired = false)]
		public bool NewAlgoEmailNotification
		{
			get { return __pbn__NewAlgoEmailNotification ?? default(bool); }
			set { __pbn__NewAlgoEmailNotification = value; }
		}
		public bool ShouldSerializeNewAlgoEmailNotification() => __pbn__NewAlgoEmailNotification != null;
		public void ResetNewAlgoEmailNotification() => __pbn__NewAlgoEmailNotification = null;
		private bool? __pbn__NewAlgoEmailNotification;

		[global::ProtoBuf.ProtoMember(12, Name = "newStreamEmailNotification", IsRequired = false)]
		public bool NewStreamEmailNotification
		{
			get { return __pbn__NewStreamEmailNotification ?? default(bool); }
			set { __pbn__NewStreamEmailNotification = value; }
		}
		public bool ShouldSerializeNewStreamEmailNotification() => __pbn__NewStreamEmailNotification != null;
		public void ResetNewStreamEmailNotification() => __pbn__NewStreamEmailNotification = null;
		private bool? __pbn__NewStreamEmailNotification;

		[global::ProtoBuf.ProtoMember(13, Name = "newStrategyPushNotification", IsRequired = false)]
		public bool NewStrategyPushNotification
		{
			get { return __pbn__NewStrategyPushNotification ?? default(bool); }
			set { __pbn__NewStrategyPushNotification = value; }
		}
		public bool ShouldSerializeNewStrategyPushNotification() => __pbn__NewStrategyPushNotification != null;
		public void ResetNewStrategyPushNotification() => __pbn__NewStrategyPushNotification = null;
		private bool? __pbn__NewStrategyPushNotification;

		[global::ProtoBuf.ProtoMember(14, Name = "newAlgoPushNotification", IsRequired = false)]
		public bool NewAlgoPushNotification
		{
			get { return __pbn__NewAlgoPushNotification ?? default(bool); }
			set { __pbn__NewAlgoPushNotification = value; }
		}
		public bool ShouldSerializeNewAlgoPushNotification() => __pbn__NewAlgoPushNotification != null;
		public void ResetNewAlgoPushNotification() => __pbn__NewAlgoPushNotification = null;
		private bool? __pbn__NewAlgoPushNotification;

		[global::ProtoBuf.ProtoMember(15, Name = "newStreamPushNotification", IsRequired = false)]
		public bool NewStreamPushNotification
		{
			get { return __pbn__NewStreamPushNotification ?? default(bool); }
			set { __pbn__NewStreamPushNotification = value; }
		}
		public bool ShouldSerializeNewStreamPushNotification() => __pbn__NewStreamPushNotification != null;
		public void ResetNewStreamPushNotification() => __pbn__NewStreamPushNotification = null;
		private bool? __pbn__NewStreamPushNotification;

		/// <summary>
		/// Logs each flag with its presence bit in alphabetical order. The three email notification
		/// flags go through SecureProperty, while all other flags use Property.
		/// </summary>
		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			builder
				.Property(DemoAccountCreationRedirect, ShouldSerializeDemoAccountCreationRedirect(), nameof(DemoAccountCreationRedirect))
				.Property(DepositRedirect, ShouldSerializeDepositRedirect(), nameof(DepositRedirect))
				.Property(LiveAccountCreationRedirect, ShouldSerializeLiveAccountCreationRedirect(), nameof(LiveAccountCreationRedirect))
				.SecureProperty(NewAlgoEmailNotification, ShouldSerializeNewAlgoEmailNotification(), nameof(NewAlgoEmailNotification))
				.Property(NewAlgoPushNotification, ShouldSerializeNewAlgoPushNotification(), nameof(NewAlgoPushNotification))
				.SecureProperty(NewStrategyEmailNotification, ShouldSerializeNewStrategyEmailNotification(), nameof(NewStrategyEmailNotification))
				.Property(NewStrategyPushNotification, ShouldSerializeNewStrategyPushNotification(), nameof(NewStrategyPushNotification))
				.SecureProperty(NewStreamEmailNotification, ShouldSerializeNewStreamEmailNotification(), nameof(NewStreamEmailNotification))
				.Property(NewStreamPushNotification, ShouldSerializeNewStreamPushNotification(), nameof(NewStreamPushNotification))
				.Property(PinAlgorithm, ShouldSerializePinAlgorithm(), nameof(PinAlgorithm))
				.Property(PinStrategy, ShouldSerializePinStrategy(), nameof(PinStrategy))
				.Property(ShowAllAlgorithms, ShouldSerializeShowAllAlgorithms(), nameof(ShowAllAlgorithms))
				.Property(ShowAllStrategies, ShouldSerializeShowAllStrategies(), nameof(ShowAllStrategies))
				.Property(ShowMyPartnerProfileSection, ShouldSerializeShowMyPartnerProfileSection(), nameof(ShowMyPartnerProfileSection))
				.Property(WithdrawalRedirect, ShouldSerializeWithdrawalRedirect(), nameof(WithdrawalRedirect));
		}
	}

	/// <summary>
	/// Payload type map for this area. TryGetProtoTypeFor returns null for every payload number, so
	/// no payload type resolves to a class through this module.
	/// </summary>
	public class SocialModelMessagesMapModule : IProtobufTypesMapModule
	{
		public Type TryGetProtoTypeFor(uint payloadType) => null;
	}
}
