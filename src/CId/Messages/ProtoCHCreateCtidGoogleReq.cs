/*
 * Defines the protobuf-net contract for an account-creation request. It has a required access
 * token under tag 2 and a required nickname under tag 3, optional app, device, broker and clid
 * strings under tags 4 to 7, and a payload type that defaults to CH_CREATE_CTID_GOOGLE_REQ.
 * Optional members store null while unset. Their getters substitute the default, their
 * ShouldSerialize methods report whether a value was assigned, and their Reset methods clear it
 * back to null.
 */
using ProtoBuf;

using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCHCreateCtidGoogleReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Left null, PayloadType reads as CH_CREATE_CTID_GOOGLE_REQ and is not written. Assigning
        /// any value, even that default, makes ShouldSerializePayloadType true.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_CREATE_CTID_GOOGLE_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_CREATE_CTID_GOOGLE_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "accessToken", IsRequired = true)]
        public string AccessToken { get; set; }

        /// <summary>
        /// Nickname holds tag 3, which moves the optional strings to tags 4 through 7.
        /// </summary>
        [ProtoMember(3, Name = "nickname", IsRequired = true)]
        public string Nickname { get; set; }

        private string __pbn__AppName;
        [ProtoMember(4, Name = "appName")]
        [DefaultValue("")]
        public string AppName
        {
            // Example: when AppName was never set, reading it gives "" and tag 4 is not written.
            // After AppName = "x", tag 4 is written, and after ResetAppName it is not written
            // again.
            get => __pbn__AppName ?? "";
            set => __pbn__AppName = value;
        }
        public bool ShouldSerializeAppName() => __pbn__AppName != null;
        public void ResetAppName() => __pbn__AppName = null;

        private string __pbn__DeviceName;
        [ProtoMember(5, Name = "deviceName")]
        [DefaultValue("")]
        public string DeviceName
        {
            get => __pbn__DeviceName ?? "";
            set => __pbn__DeviceName = value;
        }
        public bool ShouldSerializeDeviceName() => __pbn__DeviceName != null;
        public void ResetDeviceName() => __pbn__DeviceName = null;

        private string __pbn__BrokerName;
        [ProtoMember(6, Name = "brokerName")]
        [DefaultValue("")]
        public string BrokerName
        {
            get => __pbn__BrokerName ?? "";
            set => __pbn__BrokerName = value;
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;

        private string __pbn__Clid;
        [ProtoMember(7, Name = "clid")]
        [DefaultValue("")]
        public string Clid
        {
            get => __pbn__Clid ?? "";
            set => __pbn__Clid = value;
        }
        public bool ShouldSerializeClid() => __pbn__Clid != null;
        public void ResetClid() => __pbn__Clid = null;

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // AccessToken goes through SecureProperty and Nickname through plain Property.
            // BrokerName and Clid are not logged.
            protoLogger
                .SecureProperty(AccessToken, nameof(AccessToken))
                .Property(AppName, ShouldSerializeAppName(), nameof(AppName))
                .Property(DeviceName, ShouldSerializeDeviceName(), nameof(DeviceName))
                .Property(Nickname, nameof(Nickname));
        }
    }
}
