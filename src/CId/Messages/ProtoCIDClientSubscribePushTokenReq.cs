/*
 * Registers a device push token for an identified client. Only RegistrationToken is required. Each
 * other field pairs a nullable backing value with ShouldSerialize and Reset methods, so
 * protobuf-net writes it only once assigned. While a field is unset, its getter substitutes a
 * fallback: "" for strings and the type's default for System and TimezoneShift. Log walks most of
 * these fields, passing presence flags for the optional ones.
 */
using System;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	public class ProtoCIDClientSubscribePushTokenReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;
		private ProtoCHPayloadType? __pbn__PayloadType;
		/// <summary>
		/// These backing fields stay null until assigned, and null means the field is left out of
		/// the message.
		/// </summary>
		private string __pbn__OldRegistrationToken;
		private string __pbn__BrokerName;
		private string __pbn__Localization;
		private ProtoCIDOperationSystem? __pbn__System;
		private long? __pbn__TimezoneShift;
		private string __pbn__ApplicationId;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCHPayloadType.CID_CLIENT_SUBSCRIBE_PUSH_TOKEN_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_CLIENT_SUBSCRIBE_PUSH_TOKEN_REQ;
			set => __pbn__PayloadType = value;
		}

		public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

		public void ResetPayloadType() => __pbn__PayloadType = null;

		[ProtoMember(2, Name = "registrationToken", IsRequired = true)]
		public string RegistrationToken
		{
			get;
			set;
		}

		[ProtoMember(3, Name = "oldRegistrationToken")]
		[DefaultValue("")]
		public string OldRegistrationToken
		{
			get => __pbn__OldRegistrationToken ?? "";
			set => __pbn__OldRegistrationToken = value;
		}

		public bool ShouldSerializeOldRegistrationToken() => __pbn__OldRegistrationToken != null;

		public void ResetOldRegistrationToken() => __pbn__OldRegistrationToken = null;

		/// <summary>
		/// Despite the Obsolete marking, which only raises compiler warnings for callers, the field
		/// is still serialized as field 4 whenever assigned.
		/// </summary>
		[Obsolete]
		[ProtoMember(4, Name = "brokerName")]
		[DefaultValue("")]
		public string BrokerName
		{
			get => __pbn__BrokerName ?? "";
			set => __pbn__BrokerName = value;
		}

		public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;

		public void ResetBrokerName() => __pbn__BrokerName = null;

		[ProtoMember(5, Name = "localization")]
		[DefaultValue("")]
		public string Localization
		{
			get => __pbn__Localization ?? "";
			set => __pbn__Localization = value;
		}

		public bool ShouldSerializeLocalization() => __pbn__Localization != null;

		public void ResetLocalization() => __pbn__Localization = null;

		[ProtoMember(6, Name = "system")]
		[DefaultValue(ProtoCIDOperationSystem.ANDROID)]
		public ProtoCIDOperationSystem System
		{
			// When unset, GetValueOrDefault yields the enum's zero value, and the getter does not
			// consult the DefaultValue attribute above.
			get => __pbn__System.GetValueOrDefault();
			set => __pbn__System = value;
		}

		public bool ShouldSerializeSystem() => __pbn__System != null;

		public void ResetSystem() => __pbn__System = null;

		[ProtoMember(7, Name = "timezoneShift")]
		public long TimezoneShift
		{
			// Reads as 0 when unset, yet assigning 0 explicitly marks the field present, so it is
			// written.
			get => __pbn__TimezoneShift.GetValueOrDefault();
			set => __pbn__TimezoneShift = value;
		}

		public bool ShouldSerializeTimezoneShift() => __pbn__TimezoneShift != null;

		public void ResetTimezoneShift() => __pbn__TimezoneShift = null;

		[ProtoMember(8, Name = "applicationId")]
		[DefaultValue("")]
		public string ApplicationId
		{
			get => __pbn__ApplicationId ?? "";
			set => __pbn__ApplicationId = value;
		}

		public bool ShouldSerializeApplicationId() => __pbn__ApplicationId != null;

		public void ResetApplicationId() => __pbn__ApplicationId = null;

		uint IHasPayloadType.PayloadType => (uint)PayloadType;

		public void Log(IProtoLogBuilder protoLogger)
		{
			// RegistrationToken goes through SecureProperty, unlike every other field. BrokerName
			// is logged without a presence flag, and OldRegistrationToken is not logged at all.
			protoLogger.SecureProperty(RegistrationToken, "RegistrationToken")
				.Property(BrokerName, "BrokerName")
				.Property(ApplicationId, ShouldSerializeApplicationId(), "ApplicationId")
				.Property(System, ShouldSerializeSystem(), "System")
				.Property(Localization, ShouldSerializeLocalization(), "Localization")
				.Property(TimezoneShift, ShouldSerializeTimezoneShift(), "TimezoneShift");
		}
	}
}
