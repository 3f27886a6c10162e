/*
 * Response describing the caller's partner: a user id, a ProtoSLPartnerSettings message, a broker
 * referral link and a nickname, serialized with protobuf-net. Each scalar uses a nullable backing
 * field with ShouldSerialize and Reset members, so unset fields stay off the wire while getters
 * return 0 or "". Its PayloadType defaults to PROTO_SL_GET_MY_PARTNER_RES, which
 * SocialMessagesMapModule maps back to this class.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    [System.Diagnostics.DebuggerDisplay("BrokerReferralLink:{BrokerReferralLink};Nickname:{Nickname};PayloadType:{PayloadType};Settings:{Settings};UserId:{UserId}")]
    public class ProtoSLGetMyPartnerRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoSocialPayloadType? __pbn__PayloadType;

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_GET_MY_PARTNER_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_GET_MY_PARTNER_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// An unset UserId reads as 0; check ShouldSerializeUserId before treating 0 as a real id.
        /// </summary>
        private long? __pbn__UserId;
        [ProtoMember(2, Name = @"userId")]
        public long UserId
        {
            get => __pbn__UserId ?? default;
            set => __pbn__UserId = value;
        }
        public bool ShouldSerializeUserId() => __pbn__UserId != null;
        public void ResetUserId() => __pbn__UserId = null;

        /// <summary>
        /// A plain reference property with no ShouldSerialize pair, so it is null until assigned,
        /// and a null Settings is not written.
        /// </summary>
        [ProtoMember(3, Name = @"settings")]
        public ProtoSLPartnerSettings Settings { get; set; }

        private string __pbn__BrokerReferralLink;
        [ProtoMember(4, Name = @"brokerReferralLink")]
        [DefaultValue("")]
        public string BrokerReferralLink
        {
            get => __pbn__BrokerReferralLink ?? "";
            set => __pbn__BrokerReferralLink = value;
        }
        public bool ShouldSerializeBrokerReferralLink() => __pbn__BrokerReferralLink != null;
        public void ResetBrokerReferralLink() => __pbn__BrokerReferralLink = null;

        /// <summary>
        /// Same unset convention as BrokerReferralLink: a null field reads "" and is skipped when
        /// serializing.
        /// </summary>
        private string __pbn__Nickname;
        [ProtoMember(5, Name = @"nickname")]
        [DefaultValue("")]
        public string Nickname
        {
            get => __pbn__Nickname ?? "";
            set => __pbn__Nickname = value;
        }
        public bool ShouldSerializeNickname() => __pbn__Nickname != null;
        public void ResetNickname() => __pbn__Nickname = null;

        /// <summary>
        /// Nickname goes through SecureProperty rather than Property. Settings is passed without a
        /// set flag because its null state already shows whether it was assigned.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(BrokerReferralLink, ShouldSerializeBrokerReferralLink(), nameof(BrokerReferralLink))
                .SecureProperty(Nickname, ShouldSerializeNickname(), nameof(Nickname))
                .Property(Settings, nameof(Settings))
                .Property(UserId, ShouldSerializeUserId(), nameof(UserId));
        }

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
