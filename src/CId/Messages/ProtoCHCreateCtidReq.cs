/*
 * Defines the protobuf-net request that creates a Ctid account from an email, a password and a
 * client agent. It also carries optional locale, broker, app, device and marketing fields, plus
 * repeated custom user parameters. Every optional scalar follows one pattern: a nullable private
 * field records presence, the getter substitutes an empty string or false when unset,
 * ShouldSerializeX tells protobuf-net whether to write the field, and ResetX clears it. Log passes
 * a subset of these properties to an IProtoLogBuilder, and IHasPayloadType exposes the payload
 * type's number.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    public class ProtoCHCreateCtidReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Field 1. It reads as CH_CREATE_CTID_REQ until another value is assigned.
        /// </summary>
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_CREATE_CTID_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_CREATE_CTID_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Email, password and client agent are marked required, and field numbers 3 and 8 are not
        /// declared in this class. Wire numbers, not names, identify fields, so renumbering any
        /// member breaks decoding by peers that share the contract.
        /// </summary>
        [ProtoMember(2, Name = @"email", IsRequired = true)]
        public string Email { get; set; }

        /// <summary>
        /// The password is never passed to the log builder below.
        /// </summary>
        [ProtoMember(4, Name = @"password", IsRequired = true)]
        public string Password { get; set; }

        /// <summary>
        /// The list is get-only and created with the object, so it is never null. protobuf-net adds
        /// decoded items to it, and an empty list writes nothing for field 5.
        /// </summary>
        [ProtoMember(5, Name = @"customUserParams")]
        public List<ProtoCHCustomUserParams> CustomUserParams { get; } = new List<ProtoCHCustomUserParams>();

        [ProtoMember(6, Name = @"originalClientAgent", IsRequired = true)]
        public string OriginalClientAgent { get; set; }
        
        /// <summary>
        /// Marked Obsolete, yet it is still written as field 7 when set and is still logged.
        /// </summary>
        [System.Obsolete]
        [ProtoMember(7, Name = @"originalClientIp"), DefaultValue("")]
        public string OriginalClientIp
        {
          get { return __pbn__OriginalClientIp ?? ""; }
          set { __pbn__OriginalClientIp = value; }
        }
        public bool ShouldSerializeOriginalClientIp() => __pbn__OriginalClientIp != null;
        public void ResetOriginalClientIp() => __pbn__OriginalClientIp = null;
        private string __pbn__OriginalClientIp;        


        [ProtoMember(9, Name = @"preferredLanguage"), global::System.ComponentModel.DefaultValue("")]
        public string PreferredLanguage
        {
          get { return __pbn__PreferredLanguage ?? ""; }
          set { __pbn__PreferredLanguage = value; }
        }
        public bool ShouldSerializePreferredLanguage() => __pbn__PreferredLanguage != null;
        public void ResetPreferredLanguage() => __pbn__PreferredLanguage = null;
        private string __pbn__PreferredLanguage;

        [ProtoMember(10, Name = @"specificBrokerName"), global::System.ComponentModel.DefaultValue("")]
        public string SpecificBrokerName
        {
          get { return __pbn__SpecificBrokerName ?? ""; }
          set { __pbn__SpecificBrokerName = value; }
        }
        public bool ShouldSerializeSpecificBrokerName() => __pbn__SpecificBrokerName != null;
        public void ResetSpecificBrokerName() => __pbn__SpecificBrokerName = null;
        private string __pbn__SpecificBrokerName;

        [ProtoMember(11, Name = @"appName"), global::System.ComponentModel.DefaultValue("")]
        public string AppName
        {
          get { return __pbn__AppName ?? ""; }
          set { __pbn__AppName = value; }
        }
        public bool ShouldSerializeAppName() => __pbn__AppName != null;
        public void ResetAppName() => __pbn__AppName = null;
        private string __pbn__AppName;

        [ProtoMember(12, Name = @"deviceName"), global::System.ComponentModel.DefaultValue("")]
        public string DeviceName
        {
          get { return __pbn__DeviceName ?? ""; }
          set { __pbn__DeviceName = value; }
        }
        public bool ShouldSerializeDeviceName() => __pbn__DeviceName != null;
        public void ResetDeviceName() => __pbn__DeviceName = null;
        private string __pbn__DeviceName;

        [ProtoMember(13, Name = @"brokerName"), global::System.ComponentModel.DefaultValue("")]
        public string BrokerName
        {
          get { return __pbn__BrokerName ?? ""; }
          set { __pbn__BrokerName = value; }
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;
        private string __pbn__BrokerName;

        [ProtoMember(14, Name = @"clid"), global::System.ComponentModel.DefaultValue("")]
        public string Clid
        {
          get { return __pbn__Clid ?? ""; }
          set { __pbn__Clid = value; }
        }
        public bool ShouldSerializeClid() => __pbn__Clid != null;
        public void ResetClid() => __pbn__Clid = null;
        private string __pbn__Clid;

        /// <summary>
        /// The bool uses the same nullable pattern. A false from the getter can mean unset or
        /// explicitly false, and assigning false still writes the field.
        /// </summary>
        [ProtoMember(15, Name = @"sendMarketingNewsletters")]
        public bool SendMarketingNewsletters
        {
          get { return __pbn__SendMarketingNewsletters ?? default(bool); }
          set { __pbn__SendMarketingNewsletters = value; }
        }
        public bool ShouldSerializeSendMarketingNewsletters() => __pbn__SendMarketingNewsletters != null;
        public void ResetSendMarketingNewsletters() => __pbn__SendMarketingNewsletters = null;
        private bool? __pbn__SendMarketingNewsletters;

        [ProtoMember(16, Name = @"deviceId"), global::System.ComponentModel.DefaultValue("")]
        public string DeviceId
        {
          get { return __pbn__DeviceId ?? ""; }
          set { __pbn__DeviceId = value; }
        }
        public bool ShouldSerializeDeviceId() => __pbn__DeviceId != null;
        public void ResetDeviceId() => __pbn__DeviceId = null;
        private string __pbn__DeviceId;
        /// <summary>
        /// Casts the enum to its underlying number for code that handles messages through
        /// IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// This method is public rather than an explicit interface member, so it can be called
        /// directly on the class. Clid, DeviceId, SendMarketingNewsletters and Password are not
        /// passed to the builder.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            // Required fields pass only their value. Optional ones also pass their ShouldSerialize
            // result, so the builder learns whether each was set and not just the empty-string
            // getter value. CustomUserParams goes through ListProperty with
            // ListPropertyOptions.None.
            protoLogger
                .Property(AppName, ShouldSerializeAppName(), "AppName")
                .ListProperty(
                    CustomUserParams,
                    "CustomUserParams",
                    ListPropertyOptions.None)
                .Property(DeviceName, ShouldSerializeDeviceName(), "DeviceName")
                .Property(Email, "Email")
                .Property(OriginalClientAgent, "OriginalClientAgent")
                .Property(OriginalClientIp, ShouldSerializeOriginalClientIp(), "OriginalClientIp")
                .Property(PreferredLanguage, ShouldSerializePreferredLanguage(), "PreferredLanguage")
                .Property(SpecificBrokerName, ShouldSerializeSpecificBrokerName(), "SpecificBrokerName")
                .Property(BrokerName, ShouldSerializeBrokerName(), "BrokerName");
        }
    }
}
