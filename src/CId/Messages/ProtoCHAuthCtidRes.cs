/*
 * Defines the credential login response, payload type CH_AUTH_CTID_RES. It holds a required
 * profile, a required reconnect token and an optional one-time auth token, and implements
 * IProtoCHAuthCtidRes. AuthToken is not part of the contract; it reads through to Profile.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public partial class ProtoCHAuthCtidRes : global::ProtoBuf.IExtensible, Common.IHasPayloadType, Common.ILoggableProtoObject, IProtoCHAuthCtidRes
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_AUTH_CTID_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_AUTH_CTID_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"profile")]
        public ProtoCHCtidProfile Profile { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"reconnectToken")]
        public string ReconnectToken { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"oneTimeAuthToken")]
        [global::System.ComponentModel.DefaultValue("")]
        public string OneTimeAuthToken
        {
            // Unset reads as "", with the backing field left null, so reading the property never
            // makes the field serializable.
            get { return __pbn__OneTimeAuthToken ?? ""; }
            set { __pbn__OneTimeAuthToken = value; }
        }
        public bool ShouldSerializeOneTimeAuthToken() => __pbn__OneTimeAuthToken != null;
        public void ResetOneTimeAuthToken() => __pbn__OneTimeAuthToken = null;
        private string __pbn__OneTimeAuthToken;

        /// <summary>
        /// Not a ProtoMember, so it is neither written nor read on the wire; it yields null when
        /// Profile is null instead of throwing.
        /// </summary>
        public string AuthToken => Profile?.AuthToken;

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);


        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Both tokens go through SecureProperty; the optional one-time token also carries its
            // ShouldSerialize flag, while the required reconnect token does not.
            protoLogger.Property(Profile, nameof(Profile))
                .SecureProperty(OneTimeAuthToken, ShouldSerializeOneTimeAuthToken(), nameof(OneTimeAuthToken))
                .SecureProperty(ReconnectToken, nameof(ReconnectToken));
        }
    }
}
