/*
 * Defines the protobuf-net reply to account creation: payload type CH_CREATE_CTID_RES, an auth
 * token, a reconnect token and the created profile. All fields except the type are marked
 * required. The explicit log member sends both tokens through SecureProperty and the profile
 * through Property, and IHasPayloadType gives the type's number.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    [DebuggerDisplay("AuthToken:{AuthToken};PayloadType:{PayloadType};Profile:{Profile};ReconnectToken:{ReconnectToken}")]
    public class ProtoCHCreateCtidRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CH_CREATE_CTID_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_CREATE_CTID_RES; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Both tokens are plain auto-properties with no presence tracking, unlike the payload
        /// type, so null means never set or not decoded.
        /// </summary>
        [ProtoMember(2, Name = "authToken", IsRequired = true)]
        public string AuthToken { get; set; }

        [ProtoMember(3, Name = "reconnectToken", IsRequired = true)]
        public string ReconnectToken { get; set; }

        /// <summary>
        /// The profile is a nested message and is null until it is assigned or decoded.
        /// </summary>
        [ProtoMember(4, Name = "profile", IsRequired = true)]
        public ProtoCHCtidProfile Profile { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.SecureProperty(AuthToken, "AuthToken")
                .Property(Profile, "Profile")
                .SecureProperty(ReconnectToken, "ReconnectToken");
        }

        /// <summary>
        /// Gives the numeric value of CH_CREATE_CTID_RES unless another type was assigned.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
