/*
 * Registers a push token for a client that has not authenticated. Unlike the authorized variant,
 * every field is a required auto-property with no presence tracking, so there are no Reset or
 * ShouldSerialize methods. An unassigned System or TimezoneShift simply holds the type's default.
 * It takes a PreferredLanguage string in place of a localization field and has no broker name.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
	[ProtoContract]
	[DebuggerDisplay("ApplicationId:{ApplicationId};PayloadType:{PayloadType};PreferredLanguage:{PreferredLanguage};RegistrationToken:{RegistrationToken};System:{System};TimezoneShift:{TimezoneShift}")]
	public class ProtoCIDUnauthorizedClientSubscribePushTokenReq : IExtensible, ILoggableProtoObject, IHasPayloadType
	{
		private IExtension __pbn__extensionData;
		private ProtoCHPayloadType? __pbn__PayloadType;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
			Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = "payloadType")]
		[DefaultValue(ProtoCHPayloadType.CID_UNAUTHORIZED_CLIENT_SUBSCRIBE_PUSH_TOKEN_REQ)]
		public ProtoCHPayloadType PayloadType
		{
			get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_UNAUTHORIZED_CLIENT_SUBSCRIBE_PUSH_TOKEN_REQ;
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

		[ProtoMember(3, Name = "preferredLanguage", IsRequired = true)]
		public string PreferredLanguage
		{
			get;
			set;
		}

		[ProtoMember(4, Name = "system", IsRequired = true)]
		public ProtoCIDOperationSystem System
		{
			get;
			set;
		}

		/// <summary>
		/// With no nullable backing field, a value of 0 cannot be told apart from one never
		/// assigned.
		/// </summary>
		[ProtoMember(5, Name = "timezoneShift", IsRequired = true)]
		public long TimezoneShift
		{
			get;
			set;
		}

		[ProtoMember(6, Name = "applicationId", IsRequired = true)]
		public string ApplicationId
		{
			get;
			set;
		}

		void ILoggableProtoObject.Log(IProtoLogBuilder builder)
		{
			// Fields are logged in alphabetical order with no presence flags, and the token again
			// goes through SecureProperty.
			builder.Property(ApplicationId, "ApplicationId")
				.Property(PreferredLanguage, "PreferredLanguage")
				.SecureProperty(RegistrationToken, "RegistrationToken")
				.Property(System, "System")
				.Property(TimezoneShift, "TimezoneShift");
		}

		uint IHasPayloadType.PayloadType => (uint)PayloadType;
	}
}
