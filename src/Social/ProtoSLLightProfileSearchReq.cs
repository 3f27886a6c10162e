/*
 * Defines the protobuf-net contract for a paged profile search request. The filters (user ids,
 * nickname, subscribed-to id and subscribed-by id) are optional. Each optional scalar is kept in a
 * nullable backing field, so an unset value can be told apart from an explicit 0 or empty string.
 * Paging, sorting, avatar size and the stats flag are required and always written. Log passes
 * every field to a logging builder, and the optional ones go with their ShouldSerialize result.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using global::ProtoBuf;

namespace Core.Protobuf.Social
{
    [DebuggerDisplay("AvatarSize:{AvatarSize};Limit:{Limit};NickName:{NickName};PayloadType:{PayloadType};RecentTradingStatsOnly:{RecentTradingStatsOnly};Skip:{Skip};SortBy:{SortBy};SubscribedByUserId:{SubscribedByUserId};SubscribedToUserId:{SubscribedToUserId};UserId:{UserId}")]
    [ProtoContract]
    public class ProtoSLLightProfileSearchReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension extensionObject;

        private ProtoSocialPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Null means unset. The NickName getter turns null into an empty string, but
        /// ShouldSerializeNickName checks this field, so an explicitly assigned empty string is
        /// sent while an unset one is not.
        /// </summary>
        private string __pbn__NickName;

        private long? __pbn__SubscribedToUserId;

        private long? __pbn__SubscribedByUserId;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_LIGHT_PROFILE_SEARCH_REQ)]
        public ProtoSocialPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_LIGHT_PROFILE_SEARCH_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "userId")]
        public long[] UserId { get; set; }

        [ProtoMember(3, Name = "nickName")]
        [DefaultValue("")]
        public string NickName
        {
            get => __pbn__NickName ?? "";
            set => __pbn__NickName = value;
        }

        public bool ShouldSerializeNickName() => __pbn__NickName != null;

        public void ResetNickName() => __pbn__NickName = null;

        [ProtoMember(4, Name = "subscribedToUserId")]
        public long SubscribedToUserId
        {
            // An unset id reads as 0; call ShouldSerializeSubscribedToUserId to tell that apart
            // from an explicit 0.
            get => __pbn__SubscribedToUserId.GetValueOrDefault();
            set => __pbn__SubscribedToUserId = value;
        }

        public bool ShouldSerializeSubscribedToUserId() => __pbn__SubscribedToUserId.HasValue;

        public void ResetSubscribedToUserId() => __pbn__SubscribedToUserId = null;

        [ProtoMember(5, Name = "subscribedByUserId")]
        public long SubscribedByUserId
        {
            get => __pbn__SubscribedByUserId.GetValueOrDefault();
            set => __pbn__SubscribedByUserId = value;
        }

        public bool ShouldSerializeSubscribedByUserId() => __pbn__SubscribedByUserId.HasValue;

        public void ResetSubscribedByUserId() => __pbn__SubscribedByUserId = null;

        [ProtoMember(6, Name = "avatarSize", IsRequired = true)]
        public ProtoSLPictureSize AvatarSize { get; set; } = ProtoSLPictureSize.BIG;

        [ProtoMember(7, Name = "limit", IsRequired = true)]
        public long Limit { get; set; }

        /// <summary>
        /// Field numbers, not declaration order, decide the wire layout, so declaring this member
        /// before field 8 changes nothing.
        /// </summary>
        [ProtoMember(9, Name = "recentTradingStatsOnly", IsRequired = true)]
        public bool RecentTradingStatsOnly { get; set; }

        [ProtoMember(8, Name = "skip", IsRequired = true)]
        public long Skip { get; set; }

        [ProtoMember(10, Name = "sortBy", IsRequired = true)]
        public ProtoSLProfileSort SortBy { get; set; } = ProtoSLProfileSort.PIPS;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property<ProtoSLPictureSize>(AvatarSize, "AvatarSize")
                .Property<long>(Limit, "Limit")
                .SecureProperty(NickName, ShouldSerializeNickName(), "NickName")
                .Property<bool>(RecentTradingStatsOnly, "RecentTradingStatsOnly")
                .Property<long>(Skip, "Skip")
                .Property<ProtoSLProfileSort>(SortBy, "SortBy")
                .Property<long>(SubscribedByUserId, ShouldSerializeSubscribedByUserId(), "SubscribedByUserId")
                .Property<long>(SubscribedToUserId, ShouldSerializeSubscribedToUserId(), "SubscribedToUserId")
                .ListProperty<long>(UserId, "UserId", ListPropertyOptions.None);
        }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
