/*
 * Defines protobuf-net message contracts for an authentication exchange: token and social-login
 * requests and responses, auth and profile-update events, and bodiless token-revoke and
 * kill-session messages. Every class carries a payloadType field at tag 1 whose getter falls back
 * to a per-class constant, and exposes it as a uint through IHasPayloadType so callers can tell
 * messages apart without knowing the concrete type. Optional scalar fields keep a nullable backing
 * field: the getter substitutes a default, the matching ShouldSerialize method (which protobuf-net
 * consults when writing) reports whether a value was ever assigned, and Reset returns the field to
 * unset. Classes implementing ILoggableProtoObject push their fields into an IProtoLogBuilder
 * chain, sending token values through SecureProperty rather than Property.
 */
using System;
 using System.Collections.Generic;
 using System.Diagnostics;
 using System.ComponentModel;
 using System.Diagnostics.CodeAnalysis;
 
 using ProtoBuf;
 
 using global::ProtoBuf.Meta;
 
 namespace Core.Protobuf.CId.Messages
 {
     /// <summary>
     /// Response carrying a required profile and an optional reconnect token; it also implements
     /// IProtoCHAuthCtidRes, whose AuthToken is read through the profile.
     /// </summary>
     [global::ProtoBuf.ProtoContract()]
     public class ProtoCHCtidTokenAuthRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject, IProtoCHAuthCtidRes
     {
         /// <summary>
         /// Holds fields read from the wire whose tags this class does not declare, so they can be
         /// kept and written back out; it is created lazily through GetExtensionObject.
         /// </summary>
         private global::ProtoBuf.IExtension __pbn__extensionData;
 
         /// <summary>
         /// Null means payloadType was never assigned; the PayloadType getter then supplies the
         /// class constant.
         /// </summary>
         private ProtoCHPayloadType? __PayloadType;
 
         /// <summary>
         /// Explicit implementation, so the extension store is reachable only through an
         /// IExtensible reference; passing createIfMissing as true makes the helper allocate the
         /// store on first use.
         /// </summary>
         global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
 
         /// <summary>
         /// Tag 1 is encoded as a varint of the enum value, and the DefaultValue attribute matches
         /// the getter fallback, so an unset field and the default constant read back the same.
         /// </summary>
         [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CTID_TOKEN_AUTH_RES)]
         public ProtoCHPayloadType PayloadType
         {
             // Example: a freshly constructed instance reports CH_CTID_TOKEN_AUTH_RES here even
             // though the backing field is null and nothing for tag 1 will be written.
             get => __PayloadType ?? ProtoCHPayloadType.CH_CTID_TOKEN_AUTH_RES;
             set => __PayloadType = value;
         }
         /// <summary>
         /// protobuf-net calls this by naming convention before writing tag 1; assigning any value,
         /// even the default constant itself, makes it true and puts the field on the wire.
         /// </summary>
         public bool ShouldSerializePayloadType() => __PayloadType != null;
         /// <summary>
         /// Returns the property to the unset state, so ShouldSerializePayloadType turns false and
         /// the getter again yields the constant.
         /// </summary>
         public void ResetPayloadType() => __PayloadType = null;
 
         /// <summary>
         /// Marked required, so it is expected on every message of this type; AuthToken and the log
         /// output both read through it.
         /// </summary>
         [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"profile", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         public Core.Protobuf.CId.Messages.ProtoCHCtidProfile Profile { get; set; }
 
         /// <summary>
         /// Null is the only unset marker; an explicit empty string counts as set because
         /// ShouldSerializeReconnectToken tests for null, not for emptiness.
         /// </summary>
         private string _reconnectToken;
 
         [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reconnectToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
         [global::System.ComponentModel.DefaultValue("")]
         public string ReconnectToken
         {
             // Callers never see null: an unset token reads as "", matching the DefaultValue
             // attribute.
             get => _reconnectToken ?? "";
             set => _reconnectToken = value;
         }
         /// <summary>
         /// Example: assigning "" makes this true and writes an empty string at tag 3, while never
         /// assigning it leaves tag 3 out entirely.
         /// </summary>
         public bool ShouldSerializeReconnectToken() => _reconnectToken != null;
         public void ResetReconnectToken() => _reconnectToken = null;
 
         /// <summary>
         /// The checked conversion throws OverflowException for a negative enum value instead of
         /// wrapping it into a large uint.
         /// </summary>
         uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
 
 
         /// <summary>
         /// The token is passed with its presence flag so the builder can tell an unset token from
         /// an empty one, and it goes through SecureProperty while the profile goes through
         /// Property as a whole object.
         /// </summary>
         public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
         {
             protoLogger
               .SecureProperty(ReconnectToken, ShouldSerializeReconnectToken(), nameof(ReconnectToken))
               .Property(Profile, nameof(Profile));
         }
 
         /// <summary>
         /// The null-conditional yields null when Profile is unset instead of throwing; otherwise
         /// it returns whatever the profile's AuthToken holds.
         /// </summary>
         public string AuthToken => Profile?.AuthToken;
 
         public string OneTimeAuthToken { get; }
     }
 
     /// <summary>
     /// Social-login request: a required access token, client agent, provider and preferred
     /// language, plus optional device, app and broker details and a list of custom user
     /// parameters.
     /// </summary>
     [global::ProtoBuf.ProtoContract()]
     public class ProtoCHSocialAuthCtidReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
     {
         private global::ProtoBuf.IExtension __pbn__extensionData;
         private ProtoCHPayloadType? __PayloadType;
 
         /// <summary>
         /// Each nullable field below backs one optional property, and null is the only unset
         /// marker, so the getters' defaults ("" or false) never reach the wire unless assigned
         /// explicitly.
         /// </summary>
         private string _clientIp;
         private string _specificBrokerName;
         private string _appName;
         private string _deviceName;
         private bool? _keepLoggedIn;
         private string _brokerName;
         private string _clid;
         private bool? _sendMarketingNewsletters;
         private string _deviceId;
         global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
 
         [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_SOCIAL_AUTH_CTID_REQ)]
         public ProtoCHPayloadType PayloadType
         {
             get => __PayloadType ?? ProtoCHPayloadType.CH_SOCIAL_AUTH_CTID_REQ;
             set => __PayloadType = value;
         }
         public bool ShouldSerializePayloadType() => __PayloadType != null;
         public void ResetPayloadType() => __PayloadType = null;
 
         /// <summary>
         /// Required string with no null guard; the getter returns whatever was assigned, including
         /// null.
         /// </summary>
         [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"accessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
         public string AccessToken { get; set; }
 
         [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"clientAgent", DataFormat = global::ProtoBuf.DataFormat.Default)]
         public string ClientAgent { get; set; }
 
         /// <summary>
         /// Marked Obsolete, so code that reads or sets it gets a build warning, yet it still
         /// occupies tag 4 and is written whenever assigned; Log below reads it as well.
         /// </summary>
         [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"clientIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
         [global::System.ComponentModel.DefaultValue("")]
         [Obsolete]
         public string ClientIp
         {
             get => _clientIp ?? "";
             set => _clientIp = value;
         }
         public bool ShouldSerializeClientIp() => _clientIp != null;
         public void ResetClientIp() => _clientIp = null;
 
         [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"specificBrokerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
         [global::System.ComponentModel.DefaultValue("")]
         public string SpecificBrokerName
         {
             get => _specificBrokerName ?? "";
             set => _specificBrokerName = value;
         }
         public bool ShouldSerializeSpecificBrokerName() => _specificBrokerName != null;
         public void ResetSpecificBrokerName() => _specificBrokerName = null;
 
         /// <summary>
         /// Required enum with a property initializer, so a new request already holds a concrete
         /// provider value and writes it at tag 6 even if the caller never assigns one.
         /// </summary>
         [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"provider", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         public ProtoCHSocialProvider Provider { get; set; } = ProtoCHSocialProvider.FACEBOOK;
 
         [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"preferredLanguage", DataFormat = global::ProtoBuf.DataFormat.Default)]
         public string PreferredLanguage { get; set; }
 
         /// <summary>
         /// The list is get-only and created with the object, so it is never null. Each element is
         /// written as its own tag-9 entry, and an empty list writes nothing. Deserializing into an
         /// instance that already holds entries adds to this same list rather than replacing it.
         /// </summary>
         [global::ProtoBuf.ProtoMember(9, Name = @"customUserParams", DataFormat = global::ProtoBuf.DataFormat.Default)]
         public List<Core.Protobuf.CId.Messages.ProtoCHCustomUserParams> CustomUserParams { get; } = new List<Core.Protobuf.CId.Messages.ProtoCHCustomUserParams>();
 
         [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"appName", DataFormat = global::ProtoBuf.DataFormat.Default)]
         [global::System.ComponentModel.DefaultValue("")]
         public string AppName
         {
             get => _appName ?? "";
             set => _appName = value;
         }
         public bool ShouldSerializeAppName() => _appName != null;
         public void ResetAppName() => _appName = null;
 
         [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"deviceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
         [global::System.ComponentModel.DefaultValue("")]
         public string DeviceName
         {
             get => _deviceName ?? "";
             set => _deviceName = value;
         }
         public bool ShouldSerializeDeviceName() => _deviceName != null;
         public void ResetDeviceName() => _deviceName = null;
 
         /// <summary>
         /// This bool option has no DefaultValue attribute, so ShouldSerializeKeepLoggedIn alone
         /// decides whether tag 13 is written.
         /// </summary>
         [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"keepLoggedIn", DataFormat = global::ProtoBuf.DataFormat.Default)]
         public bool KeepLoggedIn
         {
             // Unset reads as false, so this getter cannot tell "false" from "never sent";
             // ShouldSerializeKeepLoggedIn carries that difference.
             get => _keepLoggedIn ?? default(bool);
             set => _keepLoggedIn = value;
         }
         public bool ShouldSerializeKeepLoggedIn() => _keepLoggedIn != null;
         public void ResetKeepLoggedIn() => _keepLoggedIn = null;
 
         [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"brokerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
         [global::System.ComponentModel.DefaultValue("")]
         public string BrokerName
         {
             get => _brokerName ?? "";
             set => _brokerName = value;
         }
         public bool ShouldSerializeBrokerName() => _brokerName != null;
         public void ResetBrokerName() => _brokerName = null;
 
         [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"clid", DataFormat = global::ProtoBuf.DataFormat.Default)]
         [global::System.ComponentModel.DefaultValue("")]
         public string Clid
         {
             get => _clid ?? "";
             set => _clid = value;
         }
         public bool ShouldSerializeClid() => _clid != null;
         public void ResetClid() => _clid = null;
 
         [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"sendMarketingNewsletters", DataFormat = global::ProtoBuf.DataFormat.Default)]
         public bool SendMarketingNewsletters
         {
             // Example: a request decoded without tag 16 reports false here and false from
             // ShouldSerializeSendMarketingNewsletters, so re-encoding it keeps tag 16 absent
             // rather than writing false.
             get => _sendMarketingNewsletters ?? default(bool);
             set => _sendMarketingNewsletters = value;
         }
         public bool ShouldSerializeSendMarketingNewsletters() => _sendMarketingNewsletters != null;
         public void ResetSendMarketingNewsletters() => _sendMarketingNewsletters = null;
 
         [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"deviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
         [global::System.ComponentModel.DefaultValue("")]
         public string DeviceId
         {
             get => _deviceId ?? "";
             set => _deviceId = value;
         }
         public bool ShouldSerializeDeviceId() => _deviceId != null;
         public void ResetDeviceId() => _deviceId = null;
 
 
 
         /// <summary>
         /// Reports CH_SOCIAL_AUTH_CTID_REQ when tag 1 was never set, through the same checked
         /// conversion as the other messages.
         /// </summary>
         uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
 
         /// <summary>
         /// The access token goes through SecureProperty without a presence flag because it is a
         /// required field. The optional fields pass their ShouldSerialize result so unset values
         /// can be told apart from defaults, and CustomUserParams goes through ListProperty as a
         /// collection.
         /// </summary>
         public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
         {
             protoLogger
               .SecureProperty(AccessToken, nameof(AccessToken))
               .Property(AppName, ShouldSerializeAppName(), nameof(AppName))
               .Property(ClientAgent, nameof(ClientAgent))
               .Property(ClientIp, ShouldSerializeClientIp(), nameof(ClientIp))
               .ListProperty(CustomUserParams, nameof(CustomUserParams))
               .Property(DeviceName, ShouldSerializeDeviceName(), nameof(DeviceName))
               .Property(KeepLoggedIn, ShouldSerializeKeepLoggedIn(), nameof(KeepLoggedIn))
               .Property(PreferredLanguage, nameof(PreferredLanguage))
               .Property(Provider, nameof(Provider))
               .Property(SpecificBrokerName, ShouldSerializeSpecificBrokerName(), nameof(SpecificBrokerName));
         }
     }
 
     /// <summary>
     /// Response to the social login: the required profile plus an optional NewlyCreated flag at
     /// tag 3.
     /// </summary>
     [global::ProtoBuf.ProtoContract()]
     public class ProtoCHSocialAuthCtidRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
     {
         private global::ProtoBuf.IExtension __pbn__extensionData;
         private ProtoCHPayloadType? __PayloadType;
         /// <summary>
         /// Null until it is assigned or read from tag 3.
         /// </summary>
         private bool? _newlyCreated;
         global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
 
         [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_SOCIAL_AUTH_CTID_RES)]
         public ProtoCHPayloadType PayloadType
         {
             get => __PayloadType ?? ProtoCHPayloadType.CH_SOCIAL_AUTH_CTID_RES;
             set => __PayloadType = value;
         }
         public bool ShouldSerializePayloadType() => __PayloadType != null;
         public void ResetPayloadType() => __PayloadType = null;
 
         [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"profile", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         public Core.Protobuf.CId.Messages.ProtoCHCtidProfile Profile { get; set; }
 
         [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"newlyCreated", DataFormat = global::ProtoBuf.DataFormat.Default)]
         public bool NewlyCreated
         {
             // Example: on a new instance NewlyCreated is false and ShouldSerializeNewlyCreated is
             // false, so tag 3 is omitted; after NewlyCreated = false, ShouldSerialize turns true
             // and tag 3 is written as false.
             get => _newlyCreated ?? default(bool);
             set => _newlyCreated = value;
         }
         public bool ShouldSerializeNewlyCreated() => _newlyCreated != null;
         public void ResetNewlyCreated() => _newlyCreated = null;
 
         uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
 
         /// <summary>
         /// Logs the flag with its presence state before the profile.
         /// </summary>
         public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
         {
             protoLogger
               .Property(NewlyCreated, ShouldSerializeNewlyCreated(), nameof(NewlyCreated))
               .Property(Profile, nameof(Profile));
         }
     }


     /// <summary>
     /// Event carrying the profile along with optional one-time, reconnect and in-app tokens, a
     /// signup type, a keep-logged-in flag and a client agent. Its DebuggerDisplay string reads the
     /// token properties directly, so their values show in debugger views even though Log routes
     /// them through SecureProperty.
     /// </summary>
     [global::ProtoBuf.ProtoContract]
     [System.Diagnostics.DebuggerDisplay("ClientAgent:{ClientAgent};InappToken:{InappToken};KeepLoggedIn:{KeepLoggedIn};OneTimeAuthToken:{OneTimeAuthToken};PayloadType:{PayloadType};Profile:{Profile};ReconnectToken:{ReconnectToken};SignupType:{SignupType}")]
     public class ProtoCHCtidAuthEvent : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
     {
         private global::ProtoBuf.IExtension __pbn__extensionData;
         private ProtoCHPayloadType? __PayloadType;

         /// <summary>
         /// The six nullable fields back optional tags 3 to 8, and none starts non-null, so a fresh
         /// event writes only the required profile at tag 2 until other fields are assigned.
         /// </summary>
         private string _oneTimeAuthToken;
         private ProtoCHCtidSignupType? _signupType;
         private bool? _keepLoggedIn;
         private string _reconnectToken;
         private string _clientAgent;
         private string _inappToken;
         global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

         [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CTID_AUTH_EVENT)]
         public ProtoCHPayloadType PayloadType
         {
             get => __PayloadType ?? ProtoCHPayloadType.CH_CTID_AUTH_EVENT;
             set => __PayloadType = value;
         }
         public bool ShouldSerializePayloadType() => __PayloadType != null;
         public void ResetPayloadType() => __PayloadType = null;

         [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"profile", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         public Core.Protobuf.CId.Messages.ProtoCHCtidProfile Profile { get; set; }

         [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"oneTimeAuthToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
         [global::System.ComponentModel.DefaultValue("")]
         public string OneTimeAuthToken
         {
             get => _oneTimeAuthToken ?? "";
             set => _oneTimeAuthToken = value;
         }
         public bool ShouldSerializeOneTimeAuthToken() => _oneTimeAuthToken != null;
         public void ResetOneTimeAuthToken() => _oneTimeAuthToken = null;

         /// <summary>
         /// Enum option whose DefaultValue attribute matches the getter fallback.
         /// </summary>
         [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"signupType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         [global::System.ComponentModel.DefaultValue(ProtoCHCtidSignupType.SIGNUP_REGULAR)]
         public ProtoCHCtidSignupType SignupType
         {
             // Unset reads as SIGNUP_REGULAR; assigning SIGNUP_REGULAR explicitly still writes tag
             // 4, because presence is tracked by null and not by value.
             get => _signupType ?? ProtoCHCtidSignupType.SIGNUP_REGULAR;
             set => _signupType = value;
         }
         public bool ShouldSerializeSignupType() => _signupType != null;
         public void ResetSignupType() => _signupType = null;

         [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"keepLoggedIn", DataFormat = global::ProtoBuf.DataFormat.Default)]
         public bool KeepLoggedIn
         {
             // Same unset-reads-false behaviour as the request's flag; ShouldSerializeKeepLoggedIn
             // is the only way to see whether tag 5 was present.
             get => _keepLoggedIn ?? default(bool);
             set => _keepLoggedIn = value;
         }
         public bool ShouldSerializeKeepLoggedIn() => _keepLoggedIn != null;
         public void ResetKeepLoggedIn() => _keepLoggedIn = null;

         [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"reconnectToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
         [global::System.ComponentModel.DefaultValue("")]
         public string ReconnectToken
         {
             // Unset reads as ""; this token is one of three in this event that Log routes through
             // SecureProperty.
             get => _reconnectToken ?? "";
             set => _reconnectToken = value;
         }
         public bool ShouldSerializeReconnectToken() => _reconnectToken != null;
         public void ResetReconnectToken() => _reconnectToken = null;

         [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"clientAgent", DataFormat = global::ProtoBuf.DataFormat.Default)]
         [global::System.ComponentModel.DefaultValue("")]
         public string ClientAgent
         {
             get => _clientAgent ?? "";
             set => _clientAgent = value;
         }
         public bool ShouldSerializeClientAgent() => _clientAgent != null;
         public void ResetClientAgent() => _clientAgent = null;

         [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"inappToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
         [global::System.ComponentModel.DefaultValue("")]
         public string InappToken
         {
             get => _inappToken ?? "";
             set => _inappToken = value;
         }
         public bool ShouldSerializeInappToken() => _inappToken != null;
         public void ResetInappToken() => _inappToken = null;


         /// <summary>
         /// Explicit interface implementation, so this Log can only be called through an
         /// ILoggableProtoObject reference, unlike the public Log methods on the other messages.
         /// All three tokens go through SecureProperty, and fields are added in the order of the
         /// DebuggerDisplay string, leaving out PayloadType.
         /// </summary>
         void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
         {
             builder
               .Property(ClientAgent, ShouldSerializeClientAgent(), nameof(ClientAgent))
               .SecureProperty(InappToken, ShouldSerializeInappToken(), nameof(InappToken))
               .Property(KeepLoggedIn, ShouldSerializeKeepLoggedIn(), nameof(KeepLoggedIn))
               .SecureProperty(OneTimeAuthToken, ShouldSerializeOneTimeAuthToken(), nameof(OneTimeAuthToken))
               .Property(Profile, nameof(Profile))
               .SecureProperty(ReconnectToken, ShouldSerializeReconnectToken(), nameof(ReconnectToken))
               .Property(SignupType, ShouldSerializeSignupType(), nameof(SignupType));
        }

         /// <summary>
         /// Yields CH_CTID_AUTH_EVENT as a uint when tag 1 is unset; a negative enum value throws
         /// here instead of wrapping.
         /// </summary>
         uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint) PayloadType);
     }

     /// <summary>
     /// Event whose only field is payloadType; it implements IHasPayloadType but not
     /// ILoggableProtoObject, so it has no Log method.
     /// </summary>
     [global::ProtoBuf.ProtoContract()]
     public class ProtoCHCtidTokenIsNotAuthenticatedEvent : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType
     {
         private global::ProtoBuf.IExtension __pbn__extensionData;
         private ProtoCHPayloadType? __PayloadType;

         global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

         [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CTID_TOKEN_IS_NOT_AUTHENTICATED_EVENT)]
         public ProtoCHPayloadType PayloadType
         {
             // Unset reads as CH_CTID_TOKEN_IS_NOT_AUTHENTICATED_EVENT, which is also what
             // ResetPayloadType returns the getter to.
             get => __PayloadType ?? ProtoCHPayloadType.CH_CTID_TOKEN_IS_NOT_AUTHENTICATED_EVENT;
             set => __PayloadType = value;
         }
         public bool ShouldSerializePayloadType() => __PayloadType != null;
         public void ResetPayloadType() => __PayloadType = null;

         uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
     }

     /// <summary>
     /// Event carrying just the required profile at tag 2; its Log method records only that
     /// profile.
     /// </summary>
     [global::ProtoBuf.ProtoContract()]
     public class ProtoCHCtidUpdateEvent : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
     {

         private global::ProtoBuf.IExtension __pbn__extensionData;
         private ProtoCHPayloadType? __PayloadType;

         global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

         [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CTID_UPDATE_EVENT)]
         public ProtoCHPayloadType PayloadType
         {
             get => __PayloadType ?? ProtoCHPayloadType.CH_CTID_UPDATE_EVENT;
             set => __PayloadType = value;
         }
         public bool ShouldSerializePayloadType() => __PayloadType != null;
         public void ResetPayloadType() => __PayloadType = null;

         [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"profile", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         public Core.Protobuf.CId.Messages.ProtoCHCtidProfile Profile { get; set; }

         uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
         /// <summary>
         /// The profile is handed to the builder as a single property, so how much of it appears in
         /// the log depends on how the builder renders that object.
         /// </summary>
         public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
         {
             protoLogger.Property(Profile, nameof(Profile));
         }
     }
 
     /// <summary>
     /// Request with no body beyond payloadType: when PayloadType is left unset it encodes no
     /// declared fields at all, and the receiver's getter still reports
     /// CH_REVOKE_CTID_AUTH_TOKEN_REQ.
     /// </summary>
     [global::ProtoBuf.ProtoContract()]
     public class ProtoCHRevokeCtidAuthTokenReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType
     {
 
         private global::ProtoBuf.IExtension __pbn__extensionData;
 
         private ProtoCHPayloadType? __PayloadType;
 
         global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
 
         [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_REVOKE_CTID_AUTH_TOKEN_REQ)]
         public ProtoCHPayloadType PayloadType
         {
             get => __PayloadType ?? ProtoCHPayloadType.CH_REVOKE_CTID_AUTH_TOKEN_REQ;
             set => __PayloadType = value;
         }
         public bool ShouldSerializePayloadType() => __PayloadType != null;
         public void ResetPayloadType() => __PayloadType = null;
 
         uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
     }
     /// <summary>
     /// Response counterpart with the same shape: only payloadType, which defaults to
     /// CH_REVOKE_CTID_AUTH_TOKEN_RES when not assigned.
     /// </summary>
     [global::ProtoBuf.ProtoContract()]
     public class ProtoCHRevokeCtidAuthTokenRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType
     {
 
         private global::ProtoBuf.IExtension __pbn__extensionData;
 
         private ProtoCHPayloadType? __PayloadType;
 
         global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
 
         [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_REVOKE_CTID_AUTH_TOKEN_RES)]
         public ProtoCHPayloadType PayloadType
         {
             get => __PayloadType ?? ProtoCHPayloadType.CH_REVOKE_CTID_AUTH_TOKEN_RES;
             set => __PayloadType = value;
         }
         public bool ShouldSerializePayloadType() => __PayloadType != null;
         public void ResetPayloadType() => __PayloadType = null;
 
         uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
     }
 
     /// <summary>
     /// Request holding only payloadType; like the other bodiless messages here it is not loggable
     /// through ILoggableProtoObject.
     /// </summary>
     [global::ProtoBuf.ProtoContract()]
     public class ProtoCIDKillSessionReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType
     {
 
         private global::ProtoBuf.IExtension __pbn__extensionData;
 
         private ProtoCHPayloadType? __PayloadType;
 
         global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
 
         [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_KILL_SESSION_REQ)]
         public ProtoCHPayloadType PayloadType
         {
             // Unset reads as CID_KILL_SESSION_REQ, so ShouldSerializePayloadType is false and tag
             // 1 is left off the wire unless a value is assigned.
             get => __PayloadType ?? ProtoCHPayloadType.CID_KILL_SESSION_REQ;
             set => __PayloadType = value;
         }
         public bool ShouldSerializePayloadType() => __PayloadType != null;
         public void ResetPayloadType() => __PayloadType = null;
 
         uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
     }
 
     /// <summary>
     /// Response to the kill-session request, again holding only payloadType, which defaults to
     /// CID_KILL_SESSION_RES.
     /// </summary>
     [global::ProtoBuf.ProtoContract()]
     public class ProtoCIDKillSessionRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType
     {
 
         private global::ProtoBuf.IExtension __pbn__extensionData;
 
         private ProtoCHPayloadType? __PayloadType;
 
         global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
 
         [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_KILL_SESSION_RES)]
         public ProtoCHPayloadType PayloadType
         {
             get => __PayloadType ?? ProtoCHPayloadType.CID_KILL_SESSION_RES;
             set => __PayloadType = value;
         }
         public bool ShouldSerializePayloadType() => __PayloadType != null;
         public void ResetPayloadType() => __PayloadType = null;
 
         /// <summary>
         /// Unset, this reports CID_KILL_SESSION_RES converted to uint; as elsewhere, a negative
         /// enum value throws OverflowException rather than wrapping.
         /// </summary>
         uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
     }
 }
