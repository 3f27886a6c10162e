/*
 * Defines the protobuf-net contract for a request that carries a required access token and
 * optional app, device, broker and clid strings, marked by a payload type. Each optional member
 * keeps a nullable backing field. Its ShouldSerialize method can then tell "never set" apart from
 * "set to the default", while its getter still returns the default, and its Reset method makes it
 * unset again. Fields read from the wire that the contract does not declare are kept in the
 * extension object.
 */
using ProtoBuf;

using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCHAuthCtidFacebookReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Holds undeclared fields from the wire, and is created only when GetExtensionObject is
        /// called with createIfMissing set to true.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null means unset: the getter then returns CH_AUTH_CTID_FACEBOOK_REQ and
        /// ShouldSerializePayloadType is false, so tag 1 is not written.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType"), global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_AUTH_CTID_FACEBOOK_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_AUTH_CTID_FACEBOOK_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "accessToken", IsRequired = true)]
        public string AccessToken { get; set; }

        private string __pbn__AppName;
        [ProtoMember(3, Name = "appName")]
        [DefaultValue("")]
        public string AppName
        {
            // Example: after AppName = "", the getter returns "" and ShouldSerializeAppName is
            // true, so the empty string is written. After ResetAppName, the getter still returns
            // "" but the field is not written.
            get => __pbn__AppName ?? "";
            set => __pbn__AppName = value;
        }
        public bool ShouldSerializeAppName() => __pbn__AppName != null;
        public void ResetAppName() => __pbn__AppName = null;

        private string __pbn__DeviceName;
        [ProtoMember(4, Name = "deviceName")]
        [DefaultValue("")]
        public string DeviceName
        {
            get => __pbn__DeviceName ?? "";
            set => __pbn__DeviceName = value;
        }
        public bool ShouldSerializeDeviceName() => __pbn__DeviceName != null;
        public void ResetDeviceName() => __pbn__DeviceName = null;

        private string __pbn__BrokerName;
        [ProtoMember(5, Name = "brokerName")]
        [DefaultValue("")]
        public string BrokerName
        {
            get => __pbn__BrokerName ?? "";
            set => __pbn__BrokerName = value;
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;

        private string __pbn__Clid;
        [ProtoMember(6, Name = "clid")]
        [DefaultValue("")]
        public string Clid
        {
            get => __pbn__Clid ?? "";
            set => __pbn__Clid = value;
        }
        public bool ShouldSerializeClid() => __pbn__Clid != null;
        public void ResetClid() => __pbn__Clid = null;

        /// <summary>
        /// The checked cast throws OverflowException instead of wrapping when the enum value does
        /// not fit in uint, for example a negative value.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // AccessToken goes through SecureProperty rather than Property, and each optional
            // field passes its ShouldSerialize result along with it. BrokerName and Clid are not
            // passed to the builder.
            protoLogger
                .SecureProperty(AccessToken, nameof(AccessToken))
                .Property(AppName, ShouldSerializeAppName(), nameof(AppName))
                .Property(DeviceName, ShouldSerializeDeviceName(), nameof(DeviceName));
        }
    }
}
