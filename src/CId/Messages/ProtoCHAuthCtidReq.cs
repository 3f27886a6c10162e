/*
 * Defines the credential login request for protobuf-net, with payload type CH_AUTH_CTID_REQ.
 * Login, Password and ClientAgent are required strings with no fallback. The other scalars are
 * optional and each follows the same pattern: a nullable backing field, a getter that supplies a
 * default, a ShouldSerialize method that protobuf-net consults before writing, and a Reset that
 * clears the field. CustomUserParams is a repeated field. Unrecognized fields survive in extension
 * data, and Log passes most fields to an IProtoLogBuilder, with Password routed through
 * SecureProperty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public partial class ProtoCHAuthCtidReq : global::ProtoBuf.IExtensible, Common.IHasPayloadType, ILoggableProtoObject
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_AUTH_CTID_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset reads as CH_AUTH_CTID_REQ, so callers need not assign the type for the object
            // to report it.
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_AUTH_CTID_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required members have no backing field or ShouldSerialize method and read null until
        /// assigned or decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"login")]
        public string Login { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"password")]
        public string Password { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"clientAgent")]
        public string ClientAgent { get; set; }

        /// <summary>
        /// The Obsolete attribute flags code uses of ClientIp at compile time, but the member stays
        /// in the contract as tag 5 and is still read and written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"clientIp")]
        [global::System.ComponentModel.DefaultValue("")]
        [global::System.Obsolete()]
        public string ClientIp
        {
            get { return __pbn__ClientIp ?? ""; }
            set { __pbn__ClientIp = value; }
        }
        public bool ShouldSerializeClientIp() => __pbn__ClientIp != null;
        public void ResetClientIp() => __pbn__ClientIp = null;
        private string __pbn__ClientIp;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"specificBrokerName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string SpecificBrokerName
        {
            get { return __pbn__SpecificBrokerName ?? ""; }
            set { __pbn__SpecificBrokerName = value; }
        }
        public bool ShouldSerializeSpecificBrokerName() => __pbn__SpecificBrokerName != null;
        public void ResetSpecificBrokerName() => __pbn__SpecificBrokerName = null;
        private string __pbn__SpecificBrokerName;

        /// <summary>
        /// This list is created once and is getter-only, so it is never null; protobuf-net appends
        /// decoded items to it, and an empty list writes no field 7.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"customUserParams")]
        public List<ProtoCHCustomUserParams> CustomUserParams { get; } = new List<ProtoCHCustomUserParams>();

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"appName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AppName
        {
            get { return __pbn__AppName ?? ""; }
            set { __pbn__AppName = value; }
        }
        public bool ShouldSerializeAppName() => __pbn__AppName != null;
        public void ResetAppName() => __pbn__AppName = null;
        private string __pbn__AppName;

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"deviceName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string DeviceName
        {
            get { return __pbn__DeviceName ?? ""; }
            set { __pbn__DeviceName = value; }
        }
        public bool ShouldSerializeDeviceName() => __pbn__DeviceName != null;
        public void ResetDeviceName() => __pbn__DeviceName = null;
        private string __pbn__DeviceName;

        /// <summary>
        /// Tags 9 and 11 are not consecutive. Tags identify fields on the wire, so changing the
        /// number of an existing member breaks compatibility with peers that use the old number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"keepLoggedIn")]
        public bool KeepLoggedIn
        {
            // Unset reads as false, but the flag keeps explicit false distinct: after KeepLoggedIn
            // = false, ShouldSerializeKeepLoggedIn is true and false is written; after
            // ResetKeepLoggedIn it still reads false but is not written.
            get { return __pbn__KeepLoggedIn ?? default(bool); }
            set { __pbn__KeepLoggedIn = value; }
        }
        public bool ShouldSerializeKeepLoggedIn() => __pbn__KeepLoggedIn != null;
        public void ResetKeepLoggedIn() => __pbn__KeepLoggedIn = null;
        private bool? __pbn__KeepLoggedIn;

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"brokerName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string BrokerName
        {
            get { return __pbn__BrokerName ?? ""; }
            set { __pbn__BrokerName = value; }
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;
        private string __pbn__BrokerName;

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"clid")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Clid
        {
            get { return __pbn__Clid ?? ""; }
            set { __pbn__Clid = value; }
        }
        public bool ShouldSerializeClid() => __pbn__Clid != null;
        public void ResetClid() => __pbn__Clid = null;
        private string __pbn__Clid;

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"sendMarketingNewsletters")]
        public bool SendMarketingNewsletters
        {
            // Same nullable pattern as KeepLoggedIn; this value is serialized but not passed to
            // Log.
            get { return __pbn__SendMarketingNewsletters ?? default(bool); }
            set { __pbn__SendMarketingNewsletters = value; }
        }
        public bool ShouldSerializeSendMarketingNewsletters() => __pbn__SendMarketingNewsletters != null;
        public void ResetSendMarketingNewsletters() => __pbn__SendMarketingNewsletters = null;
        private bool? __pbn__SendMarketingNewsletters;

        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"deviceId")]
        [global::System.ComponentModel.DefaultValue("")]
        public string DeviceId
        {
            // Serialized as tag 15 but, like Clid, not passed to Log.
            get { return __pbn__DeviceId ?? ""; }
            set { __pbn__DeviceId = value; }
        }
        public bool ShouldSerializeDeviceId() => __pbn__DeviceId != null;
        public void ResetDeviceId() => __pbn__DeviceId = null;
        private string __pbn__DeviceId;

        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// protobuf-net stores fields it cannot match to a member here; the holder is created
        /// lazily on the first call with createIfMissing true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The enum is cast to its numeric value, so code that knows only IHasPayloadType can read
        /// the id.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Required fields are passed without a flag, and optional ones with their
            // ShouldSerialize result. CustomUserParams goes through ListProperty with
            // ListPropertyOptions.None. Password is the only field sent through SecureProperty.
            // Clid, SendMarketingNewsletters and DeviceId are not passed.
            protoLogger
                .Property(AppName, ShouldSerializeAppName(), nameof(AppName))
                .Property(ClientAgent, nameof(ClientAgent))
                .Property(ClientIp, ShouldSerializeClientIp(), nameof(ClientIp))
                .ListProperty(CustomUserParams, nameof(CustomUserParams), ListPropertyOptions.None)
                .Property(DeviceName, ShouldSerializeDeviceName(), nameof(DeviceName))
                .Property(KeepLoggedIn, ShouldSerializeKeepLoggedIn(), nameof(KeepLoggedIn))
                .Property(Login, nameof(Login))
                .SecureProperty(Password, nameof(Password))
                .Property(SpecificBrokerName, ShouldSerializeSpecificBrokerName(), nameof(SpecificBrokerName))
                .Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
                ;
        }
    }
}
