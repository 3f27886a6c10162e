/*
 * Defines three protobuf-net message contracts: a full social profile, a compact profile and an
 * algorithm instance record. Each optional member pairs a nullable backing field with a
 * non-nullable property. The property reads a default while the field is null, ShouldSerializeX
 * reports whether a value was set, and ResetX clears it; protobuf-net consults those methods to
 * decide which optional fields to write. Required members are plain auto-properties and are always
 * written. Each class keeps unknown wire fields through IExtensible and passes its values, with
 * their presence flags, to an IProtoLogBuilder in Log.
 */
namespace Core.Protobuf.Social
{
    /// <summary>
    /// Full profile message with field numbers 1 to 33. Those numbers, not the property names or
    /// their order in the source, identify each member in encoded data, so changing a number makes
    /// previously encoded data decode into the wrong property. The DebuggerDisplay string reads
    /// through the getters, so unset strings show as empty and unset numbers as zero.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("ActiveLiveFollowersCount:{ActiveLiveFollowersCount};ActiveLiveStrategiesCount:{ActiveLiveStrategiesCount};AdditionalLink1:{AdditionalLink1};AdditionalLink2:{AdditionalLink2};AdditionalLink3:{AdditionalLink3};BackgroundDesktopPictureUrl:{BackgroundDesktopPictureUrl};BackgroundMobilePictureUrl:{BackgroundMobilePictureUrl};BigAvatarFileUrl:{BigAvatarFileUrl};Description:{Description};FacebookLink:{FacebookLink};IdeasCommentsCount:{IdeasCommentsCount};IdeasLikesCount:{IdeasLikesCount};InstagramLink:{InstagramLink};MainSymbols:{MainSymbols};MirroringFundsInUsd:{MirroringFundsInUsd};NickName:{NickName};NoHistory:{NoHistory};Phone:{Phone};PipsWon:{PipsWon};RecommendedBrokerName:{RecommendedBrokerName};RecommendedBrokerUrl:{RecommendedBrokerUrl};RegistrationTimestamp:{RegistrationTimestamp};SharedChartsCount:{SharedChartsCount};ShowTradingStats:{ShowTradingStats};StrategyProviderId:{StrategyProviderId};SubscribedByCount:{SubscribedByCount};SubscribedToCount:{SubscribedToCount};TelegramLink:{TelegramLink};TradingVolume:{TradingVolume};TwitterLink:{TwitterLink};UserId:{UserId};WhatsappLink:{WhatsappLink};YoutubeLink:{YoutubeLink}")]
    public class ProtoSLProfile : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Stores wire fields whose numbers this class does not declare, so they survive a read and
        /// write round trip instead of being dropped. It stays null until GetExtensionObject is
        /// called with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Explicit IExtensible member called by protobuf-net. The field is passed by ref so the
        /// library helper can create the extension store on first use and assign it back here.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        
        /// <summary>
        /// Required and backed by a plain long with no presence tracking, so it is written on every
        /// serialize, including when it is still zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"userId", IsRequired = true)]
        public long UserId { get; set; }
        
        /// <summary>
        /// Required, but a bare string with no empty-string fallback, so unlike the optional
        /// strings below it reads back null when it has never been assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"nickName", IsRequired = true)]
        public string NickName { get; set; }
        /// <summary>
        /// Null means the avatar URL is absent. Any non-null value, including an empty string,
        /// counts as present and will be written.
        /// </summary>
        private string __pbn__BigAvatarFileUrl;
        
        [global::ProtoBuf.ProtoMember(3, Name = @"bigAvatarFileUrl")]
        [global::System.ComponentModel.DefaultValue("")]
        public string BigAvatarFileUrl
        {
            // Falls back to an empty string so readers never get null. This hides whether the
            // field was ever set; only ShouldSerializeBigAvatarFileUrl can tell.
            get => __pbn__BigAvatarFileUrl ?? "";
            // Assigning null through the setter stores null, which marks the field absent exactly
            // as ResetBigAvatarFileUrl does.
            set => __pbn__BigAvatarFileUrl = value;
        }
        /// <summary>
        /// Example: on a new instance this returns false and field 3 is not written. After
        /// BigAvatarFileUrl = "" it returns true and an empty string is written, although the
        /// getter returned "" both times.
        /// </summary>
        public bool ShouldSerializeBigAvatarFileUrl() => __pbn__BigAvatarFileUrl != null;
        /// <summary>
        /// Returns the field to the absent state so it is omitted from output. The getter goes back
        /// to returning the empty-string fallback.
        /// </summary>
        public void ResetBigAvatarFileUrl() => __pbn__BigAvatarFileUrl = null;
        
        /// <summary>
        /// Required long. Log passes it to TimestampProperty rather than Property, so its rendering
        /// in logs is decided by that builder method.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"registrationTimestamp", IsRequired = true)]
        public long RegistrationTimestamp { get; set; }
        /// <summary>
        /// Same presence rules as BigAvatarFileUrl: null means absent, and the getter substitutes
        /// an empty string.
        /// </summary>
        private string __pbn__Description;
        
        [global::ProtoBuf.ProtoMember(5, Name = @"description")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Description
        {
            get => __pbn__Description ?? "";
            set => __pbn__Description = value;
        }
        public bool ShouldSerializeDescription() => __pbn__Description != null;
        public void ResetDescription() => __pbn__Description = null;
        
        /// <summary>
        /// The link fields numbered 6 to 13 and 31 all use this pattern. Setting one never affects
        /// another, and each is written only while its own backing field is non-null.
        /// </summary>
        private string __pbn__FacebookLink;
        [global::ProtoBuf.ProtoMember(6, Name = @"facebookLink")]
        [global::System.ComponentModel.DefaultValue("")]
        public string FacebookLink
        {
            get => __pbn__FacebookLink ?? "";
            set => __pbn__FacebookLink = value;
        }
        public bool ShouldSerializeFacebookLink() => __pbn__FacebookLink != null;
        public void ResetFacebookLink() => __pbn__FacebookLink = null;
        private string __pbn__TwitterLink;
        
        [global::ProtoBuf.ProtoMember(7, Name = @"twitterLink")]
        [global::System.ComponentModel.DefaultValue("")]
        public string TwitterLink
        {
            get => __pbn__TwitterLink ?? "";
            set => __pbn__TwitterLink = value;
        }
        public bool ShouldSerializeTwitterLink() => __pbn__TwitterLink != null;
        public void ResetTwitterLink() => __pbn__TwitterLink = null;
        private string __pbn__YoutubeLink;
        
        [global::ProtoBuf.ProtoMember(8, Name = @"youtubeLink")]
        [global::System.ComponentModel.DefaultValue("")]
        public string YoutubeLink
        {
            get => __pbn__YoutubeLink ?? "";
            set => __pbn__YoutubeLink = value;
        }
        public bool ShouldSerializeYoutubeLink() => __pbn__YoutubeLink != null;
        public void ResetYoutubeLink() => __pbn__YoutubeLink = null;
        private string __pbn__InstagramLink;
        
        [global::ProtoBuf.ProtoMember(9, Name = @"instagramLink")]
        [global::System.ComponentModel.DefaultValue("")]
        public string InstagramLink
        {
            get => __pbn__InstagramLink ?? "";
            set => __pbn__InstagramLink = value;
        }
        public bool ShouldSerializeInstagramLink() => __pbn__InstagramLink != null;
        public void ResetInstagramLink() => __pbn__InstagramLink = null;
        private string __pbn__TelegramLink;
        
        [global::ProtoBuf.ProtoMember(10, Name = @"telegramLink")]
        [global::System.ComponentModel.DefaultValue("")]
        public string TelegramLink
        {
            get => __pbn__TelegramLink ?? "";
            set => __pbn__TelegramLink = value;
        }
        public bool ShouldSerializeTelegramLink() => __pbn__TelegramLink != null;
        public void ResetTelegramLink() => __pbn__TelegramLink = null;
        /// <summary>
        /// The three additional links are independent fields 11, 12 and 13. Leaving AdditionalLink1
        /// empty while setting AdditionalLink2 is allowed, and only the set ones are written.
        /// </summary>
        private string __pbn__AdditionalLink1;
        
        [global::ProtoBuf.ProtoMember(11, Name = @"additionalLink1")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AdditionalLink1
        {
            get => __pbn__AdditionalLink1 ?? "";
            set => __pbn__AdditionalLink1 = value;
        }
        public bool ShouldSerializeAdditionalLink1() => __pbn__AdditionalLink1 != null;
        public void ResetAdditionalLink1() => __pbn__AdditionalLink1 = null;
        private string __pbn__AdditionalLink2;
        
        [global::ProtoBuf.ProtoMember(12, Name = @"additionalLink2")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AdditionalLink2
        {
            get => __pbn__AdditionalLink2 ?? "";
            set => __pbn__AdditionalLink2 = value;
        }
        public bool ShouldSerializeAdditionalLink2() => __pbn__AdditionalLink2 != null;
        public void ResetAdditionalLink2() => __pbn__AdditionalLink2 = null;
        private string __pbn__AdditionalLink3;
        
        [global::ProtoBuf.ProtoMember(13, Name = @"additionalLink3")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AdditionalLink3
        {
            get => __pbn__AdditionalLink3 ?? "";
            set => __pbn__AdditionalLink3 = value;
        }
        public bool ShouldSerializeAdditionalLink3() => __pbn__AdditionalLink3 != null;
        public void ResetAdditionalLink3() => __pbn__AdditionalLink3 = null;
        
        /// <summary>
        /// Required bool without presence tracking, so false is written explicitly. Log uses the
        /// overload without a flag for it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, Name = @"showTradingStats", IsRequired = true)]
        public bool ShowTradingStats { get; set; }
        /// <summary>
        /// Numeric optional: null means absent, and the getter reads 0. A stored 0 and a missing
        /// value therefore look the same through the property.
        /// </summary>
        private int? __pbn__SubscribedToCount;
        
        [global::ProtoBuf.ProtoMember(15, Name = @"subscribedToCount")]
        public int SubscribedToCount
        {
            get => __pbn__SubscribedToCount ?? default(int);
            set => __pbn__SubscribedToCount = value;
        }
        /// <summary>
        /// Example: after SubscribedToCount = 0 this returns true and a 0 is written. After
        /// ResetSubscribedToCount it returns false and field 15 is left out.
        /// </summary>
        public bool ShouldSerializeSubscribedToCount() => __pbn__SubscribedToCount != null;
        public void ResetSubscribedToCount() => __pbn__SubscribedToCount = null;
        private int? __pbn__SubscribedByCount;
        
        [global::ProtoBuf.ProtoMember(16, Name = @"subscribedByCount")]
        public int SubscribedByCount
        {
            get => __pbn__SubscribedByCount ?? default(int);
            set => __pbn__SubscribedByCount = value;
        }
        public bool ShouldSerializeSubscribedByCount() => __pbn__SubscribedByCount != null;
        public void ResetSubscribedByCount() => __pbn__SubscribedByCount = null;
                
        /// <summary>
        /// Long-typed optional numbered 17. It reads 0 when absent and is written only after a
        /// value has been assigned.
        /// </summary>
        private long? __pbn__PipsWon;
        [global::ProtoBuf.ProtoMember(17, Name = @"pipsWon")]
        public long PipsWon
        {
            get => __pbn__PipsWon ?? default(long);
            set => __pbn__PipsWon = value;
        }
        public bool ShouldSerializePipsWon() => __pbn__PipsWon != null;
        public void ResetPipsWon() => __pbn__PipsWon = null;
        /// <summary>
        /// The list is created once, and the property has no setter, so callers and deserialization
        /// append to this same instance. It starts empty and is never null; clearing it is the way
        /// to remove symbols.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _mainSymbols = new global::System.Collections.Generic.List<string>();
        
        /// <summary>
        /// Repeated string field 18. Each element is written, and an empty list writes nothing, so
        /// an empty list and an absent field cannot be told apart in encoded data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, Name = @"mainSymbols")]
        public global::System.Collections.Generic.List<string> MainSymbols => _mainSymbols;
        
        /// <summary>
        /// Same presence pattern as PipsWon. Absent reads as 0, and assigning 0 makes it present.
        /// </summary>
        private long? __pbn__TradingVolume;
        [global::ProtoBuf.ProtoMember(19, Name = @"tradingVolume")]
        public long TradingVolume
        {
            get => __pbn__TradingVolume ?? default(long);
            set => __pbn__TradingVolume = value;
        }
        public bool ShouldSerializeTradingVolume() => __pbn__TradingVolume != null;
        public void ResetTradingVolume() => __pbn__TradingVolume = null;
        private long? __pbn__ActiveLiveStrategiesCount;
        
        [global::ProtoBuf.ProtoMember(20, Name = @"activeLiveStrategiesCount")]
        public long ActiveLiveStrategiesCount
        {
            get => __pbn__ActiveLiveStrategiesCount ?? default(long);
            set => __pbn__ActiveLiveStrategiesCount = value;
        }
        public bool ShouldSerializeActiveLiveStrategiesCount() => __pbn__ActiveLiveStrategiesCount != null;
        public void ResetActiveLiveStrategiesCount() => __pbn__ActiveLiveStrategiesCount = null;
        /// <summary>
        /// Stored as a long, so this field can only carry whole units. Absent reads as 0 and is
        /// distinguished only by ShouldSerializeMirroringFundsInUsd.
        /// </summary>
        private long? __pbn__MirroringFundsInUsd;
        
        [global::ProtoBuf.ProtoMember(21, Name = @"mirroringFundsInUsd")]
        public long MirroringFundsInUsd
        {
            get => __pbn__MirroringFundsInUsd ?? default(long);
            set => __pbn__MirroringFundsInUsd = value;
        }
        public bool ShouldSerializeMirroringFundsInUsd() => __pbn__MirroringFundsInUsd != null;
        public void ResetMirroringFundsInUsd() => __pbn__MirroringFundsInUsd = null;
        private long? __pbn__ActiveLiveFollowersCount;
        
        [global::ProtoBuf.ProtoMember(22, Name = @"activeLiveFollowersCount")]
        public long ActiveLiveFollowersCount
        {
            get => __pbn__ActiveLiveFollowersCount ?? default(long);
            set => __pbn__ActiveLiveFollowersCount = value;
        }
        public bool ShouldSerializeActiveLiveFollowersCount() => __pbn__ActiveLiveFollowersCount != null;
        public void ResetActiveLiveFollowersCount() => __pbn__ActiveLiveFollowersCount = null;
        
        /// <summary>
        /// Unlike MainSymbols, this repeated field is a settable array with no initializer, so it
        /// is null on a new instance and code reading it must handle null. Assigning a new array
        /// replaces the whole set of identifiers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, Name = @"strategyProviderId")]
        public long[] StrategyProviderId { get; set; }
        /// <summary>
        /// Int-typed optional numbered 24. It reads 0 when absent.
        /// </summary>
        private int? __pbn__SharedChartsCount;
        
        [global::ProtoBuf.ProtoMember(24, Name = @"sharedChartsCount")]
        public int SharedChartsCount
        {
            get => __pbn__SharedChartsCount ?? default(int);
            set => __pbn__SharedChartsCount = value;
        }
        public bool ShouldSerializeSharedChartsCount() => __pbn__SharedChartsCount != null;
        public void ResetSharedChartsCount() => __pbn__SharedChartsCount = null;
        /// <summary>
        /// IdeasLikesCount is a long, while IdeasCommentsCount and SharedChartsCount are ints.
        /// Copying a count between them needs a range check to fit the int fields.
        /// </summary>
        private long? __pbn__IdeasLikesCount;
        
        [global::ProtoBuf.ProtoMember(25, Name = @"ideasLikesCount")]
        public long IdeasLikesCount
        {
            get => __pbn__IdeasLikesCount ?? default(long);
            set => __pbn__IdeasLikesCount = value;
        }
        public bool ShouldSerializeIdeasLikesCount() => __pbn__IdeasLikesCount != null;
        public void ResetIdeasLikesCount() => __pbn__IdeasLikesCount = null;
        private int? __pbn__IdeasCommentsCount;
        
        [global::ProtoBuf.ProtoMember(26, Name = @"ideasCommentsCount")]
        public int IdeasCommentsCount
        {
            get => __pbn__IdeasCommentsCount ?? default(int);
            set => __pbn__IdeasCommentsCount = value;
        }
        public bool ShouldSerializeIdeasCommentsCount() => __pbn__IdeasCommentsCount != null;
        public void ResetIdeasCommentsCount() => __pbn__IdeasCommentsCount = null;
        /// <summary>
        /// Holds three states: absent, false and true. The getter collapses absent into false, so
        /// use ShouldSerializeNoHistory to tell an explicit false from a missing value.
        /// </summary>
        private bool? __pbn__NoHistory;
        
        [global::ProtoBuf.ProtoMember(27, Name = @"noHistory")]
        public bool NoHistory
        {
            get => __pbn__NoHistory ?? default(bool);
            set => __pbn__NoHistory = value;
        }
        public bool ShouldSerializeNoHistory() => __pbn__NoHistory != null;
        public void ResetNoHistory() => __pbn__NoHistory = null;
        /// <summary>
        /// Broker URL and name are separate fields, 28 and 29. Setting one leaves the other absent,
        /// and each reads an empty string until assigned.
        /// </summary>
        private string __pbn__RecommendedBrokerUrl;
        
        [global::ProtoBuf.ProtoMember(28, Name = @"recommendedBrokerUrl")]
        [global::System.ComponentModel.DefaultValue("")]
        public string RecommendedBrokerUrl
        {
            get => __pbn__RecommendedBrokerUrl ?? "";
            set => __pbn__RecommendedBrokerUrl = value;
        }
        public bool ShouldSerializeRecommendedBrokerUrl() => __pbn__RecommendedBrokerUrl != null;
        public void ResetRecommendedBrokerUrl() => __pbn__RecommendedBrokerUrl = null;
        private string __pbn__RecommendedBrokerName;
        
        [global::ProtoBuf.ProtoMember(29, Name = @"recommendedBrokerName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string RecommendedBrokerName
        {
            get => __pbn__RecommendedBrokerName ?? "";
            set => __pbn__RecommendedBrokerName = value;
        }
        public bool ShouldSerializeRecommendedBrokerName() => __pbn__RecommendedBrokerName != null;
        public void ResetRecommendedBrokerName() => __pbn__RecommendedBrokerName = null;
        /// <summary>
        /// Mobile and desktop background URLs are independent fields 30 and 33. Each follows the
        /// empty-string fallback and null-means-absent rules.
        /// </summary>
        private string __pbn__BackgroundMobilePictureUrl;
        
        [global::ProtoBuf.ProtoMember(30, Name = @"backgroundMobilePictureUrl")]
        [global::System.ComponentModel.DefaultValue("")]
        public string BackgroundMobilePictureUrl
        {
            get => __pbn__BackgroundMobilePictureUrl ?? "";
            set => __pbn__BackgroundMobilePictureUrl = value;
        }
        public bool ShouldSerializeBackgroundMobilePictureUrl() => __pbn__BackgroundMobilePictureUrl != null;
        public void ResetBackgroundMobilePictureUrl() => __pbn__BackgroundMobilePictureUrl = null;
        private string __pbn__WhatsappLink;
        
        [global::ProtoBuf.ProtoMember(31, Name = @"whatsappLink")]
        [global::System.ComponentModel.DefaultValue("")]
        public string WhatsappLink
        {
            get => __pbn__WhatsappLink ?? "";
            set => __pbn__WhatsappLink = value;
        }
        public bool ShouldSerializeWhatsappLink() => __pbn__WhatsappLink != null;
        public void ResetWhatsappLink() => __pbn__WhatsappLink = null;
        /// <summary>
        /// Optional string numbered 32. It is logged through the ordinary Property call like the
        /// other optional strings.
        /// </summary>
        private string __pbn__Phone;
        
        [global::ProtoBuf.ProtoMember(32, Name = @"phone")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Phone
        {
            get => __pbn__Phone ?? "";
            set => __pbn__Phone = value;
        }
        public bool ShouldSerializePhone() => __pbn__Phone != null;
        public void ResetPhone() => __pbn__Phone = null;
        /// <summary>
        /// Highest field number in this message. A new member needs a number not already used here,
        /// such as 34 or above.
        /// </summary>
        private string __pbn__BackgroundDesktopPictureUrl;
        
        [global::ProtoBuf.ProtoMember(33, Name = @"backgroundDesktopPictureUrl")]
        [global::System.ComponentModel.DefaultValue("")]
        public string BackgroundDesktopPictureUrl
        {
            get => __pbn__BackgroundDesktopPictureUrl ?? "";
            set => __pbn__BackgroundDesktopPictureUrl = value;
        }
        public bool ShouldSerializeBackgroundDesktopPictureUrl() => __pbn__BackgroundDesktopPictureUrl != null;
        public void ResetBackgroundDesktopPictureUrl() => __pbn__BackgroundDesktopPictureUrl = null;
        /// <summary>
        /// Passes every member to the builder in alphabetical order, matching the DebuggerDisplay
        /// string. Optional members also pass their ShouldSerialize result so the builder can tell
        /// absent from default, while required members use the overload without a flag. A member
        /// added to the class must also be added here, or it will not appear in logs.
        /// </summary>
        void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            // Each call returns the builder for the next. NickName goes through SecureProperty,
            // MainSymbols and StrategyProviderId through ListProperty, and RegistrationTimestamp
            // through TimestampProperty, so their log output follows those builder methods rather
            // than Property.
            builder
                    .Property(ActiveLiveFollowersCount, ShouldSerializeActiveLiveFollowersCount(), "ActiveLiveFollowersCount")
                    .Property(ActiveLiveStrategiesCount, ShouldSerializeActiveLiveStrategiesCount(), "ActiveLiveStrategiesCount")
                    .Property(AdditionalLink1, ShouldSerializeAdditionalLink1(), "AdditionalLink1")
                    .Property(AdditionalLink2, ShouldSerializeAdditionalLink2(), "AdditionalLink2")
                    .Property(AdditionalLink3, ShouldSerializeAdditionalLink3(), "AdditionalLink3")
                    .Property(BackgroundDesktopPictureUrl, ShouldSerializeBackgroundDesktopPictureUrl(), "BackgroundDesktopPictureUrl")
                    .Property(BackgroundMobilePictureUrl, ShouldSerializeBackgroundMobilePictureUrl(), "BackgroundMobilePictureUrl")
                    .Property(BigAvatarFileUrl, ShouldSerializeBigAvatarFileUrl(), "BigAvatarFileUrl")
                    .Property(Description, ShouldSerializeDescription(), "Description")
                    .Property(FacebookLink, ShouldSerializeFacebookLink(), "FacebookLink")
                    .Property(IdeasCommentsCount, ShouldSerializeIdeasCommentsCount(), "IdeasCommentsCount")
                    .Property(IdeasLikesCount, ShouldSerializeIdeasLikesCount(), "IdeasLikesCount")
                    .Property(InstagramLink, ShouldSerializeInstagramLink(), "InstagramLink")
                    .ListProperty(MainSymbols, "MainSymbols")
                    .Property(MirroringFundsInUsd, ShouldSerializeMirroringFundsInUsd(), "MirroringFundsInUsd")
                    .SecureProperty(NickName, "NickName")
                    .Property(NoHistory, ShouldSerializeNoHistory(), "NoHistory")
                    .Property(Phone, ShouldSerializePhone(), "Phone")
                    .Property(PipsWon, ShouldSerializePipsWon(), "PipsWon")
                    .Property(RecommendedBrokerName, ShouldSerializeRecommendedBrokerName(), "RecommendedBrokerName")
                    .Property(RecommendedBrokerUrl, ShouldSerializeRecommendedBrokerUrl(), "RecommendedBrokerUrl")
                    .TimestampProperty(RegistrationTimestamp, "RegistrationTimestamp")
                    .Property(SharedChartsCount, ShouldSerializeSharedChartsCount(), "SharedChartsCount")
                    .Property(ShowTradingStats, "ShowTradingStats")
                    .ListProperty(StrategyProviderId, "StrategyProviderId")
                    .Property(SubscribedByCount, ShouldSerializeSubscribedByCount(), "SubscribedByCount")
                    .Property(SubscribedToCount, ShouldSerializeSubscribedToCount(), "SubscribedToCount")
                    .Property(TelegramLink, ShouldSerializeTelegramLink(), "TelegramLink")
                    .Property(TradingVolume, ShouldSerializeTradingVolume(), "TradingVolume")
                    .Property(TwitterLink, ShouldSerializeTwitterLink(), "TwitterLink")
                    .Property(UserId, "UserId")
                    .Property(WhatsappLink, ShouldSerializeWhatsappLink(), "WhatsappLink")
                    .Property(YoutubeLink, ShouldSerializeYoutubeLink(), "YoutubeLink")
                ;
        }
    }
    
    /// <summary>
    /// Compact profile with its own numbering from 1 to 7. pipsWon is field 4 here but 17 in
    /// ProtoSLProfile, so decoding one message's bytes as the other puts values into the wrong
    /// properties.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("AuthorRank:{AuthorRank};AvatarFileUrl:{AvatarFileUrl};NickName:{NickName};NoHistory:{NoHistory};PipsWon:{PipsWon};TradingVolume:{TradingVolume};UserId:{UserId}")]
    public class ProtoSLLightProfile : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Keeps undeclared wire fields for this message, created on first request exactly as in
        /// ProtoSLProfile.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        
        /// <summary>
        /// Required, so it is always written, including when it is zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"userId", IsRequired = true)]
        public long UserId { get; set; }
        
        /// <summary>
        /// Required plain string. It reads null when never set, since it has no empty-string
        /// fallback.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"nickName", IsRequired = true)]
        public string NickName { get; set; }
        /// <summary>
        /// Field 3 here is a single avatar URL. Null marks it absent, and the getter substitutes an
        /// empty string.
        /// </summary>
        private string __pbn__AvatarFileUrl;
        
        [global::ProtoBuf.ProtoMember(3, Name = @"avatarFileUrl")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AvatarFileUrl
        {
            get => __pbn__AvatarFileUrl ?? "";
            set => __pbn__AvatarFileUrl = value;
        }
        public bool ShouldSerializeAvatarFileUrl() => __pbn__AvatarFileUrl != null;
        public void ResetAvatarFileUrl() => __pbn__AvatarFileUrl = null;
        
        /// <summary>
        /// Reads 0 when absent. Assigning any value, 0 included, makes it present and written as
        /// field 4.
        /// </summary>
        private long? __pbn__PipsWon;
        [global::ProtoBuf.ProtoMember(4, Name = @"pipsWon")]
        public long PipsWon
        {
            get => __pbn__PipsWon ?? default(long);
            set => __pbn__PipsWon = value;
        }
        public bool ShouldSerializePipsWon() => __pbn__PipsWon != null;
        public void ResetPipsWon() => __pbn__PipsWon = null;
        /// <summary>
        /// Same presence rules as PipsWon, on field 5.
        /// </summary>
        private long? __pbn__TradingVolume;
        [global::ProtoBuf.ProtoMember(5, Name = @"tradingVolume")]
        public long TradingVolume
        {
            get => __pbn__TradingVolume ?? default(long);
            set => __pbn__TradingVolume = value;
        }
        public bool ShouldSerializeTradingVolume() => __pbn__TradingVolume != null;
        public void ResetTradingVolume() => __pbn__TradingVolume = null;
        /// <summary>
        /// Three-state flag on field 6. Absent reads as false, and only ShouldSerializeNoHistory
        /// distinguishes that from an explicit false.
        /// </summary>
        private bool? __pbn__NoHistory;
        
        [global::ProtoBuf.ProtoMember(6, Name = @"noHistory")]
        public bool NoHistory
        {
            get => __pbn__NoHistory ?? default(bool);
            set => __pbn__NoHistory = value;
        }
        public bool ShouldSerializeNoHistory() => __pbn__NoHistory != null;
        public void ResetNoHistory() => __pbn__NoHistory = null;
        /// <summary>
        /// A double, so it can hold fractional ranks. Only null marks absence, so any assigned
        /// double, including 0.0 or NaN, counts as present and is written.
        /// </summary>
        private double? __pbn__AuthorRank;
        [global::ProtoBuf.ProtoMember(7, Name = @"authorRank")]
        public double AuthorRank
        {
            get => __pbn__AuthorRank ?? default(double);
            set => __pbn__AuthorRank = value;
        }
        public bool ShouldSerializeAuthorRank() => __pbn__AuthorRank != null;
        public void ResetAuthorRank() => __pbn__AuthorRank = null;
        /// <summary>
        /// Logs the seven members alphabetically. The five optional ones pass their presence flags,
        /// and UserId and NickName use the flagless overloads.
        /// </summary>
        void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder
                    .Property(AuthorRank, ShouldSerializeAuthorRank(), "AuthorRank")
                    .Property(AvatarFileUrl, ShouldSerializeAvatarFileUrl(), "AvatarFileUrl")
                    .SecureProperty(NickName, "NickName")
                    .Property(NoHistory, ShouldSerializeNoHistory(), "NoHistory")
                    .Property(PipsWon, ShouldSerializePipsWon(), "PipsWon")
                    .Property(TradingVolume, ShouldSerializeTradingVolume(), "TradingVolume")
                    .Property(UserId, "UserId")
                ;
        }
    }
    
    /// <summary>
    /// Algorithm instance record. Field 5, Status, is declared last, but its number fixes its
    /// position in encoded data. Moving declarations in the source does not change the encoding,
    /// while changing a number does.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("AlgorithmId:{AlgorithmId};CtidTraderAccountId:{CtidTraderAccountId};Environment:{Environment};InstanceId:{InstanceId};InternalAlgoVersion:{InternalAlgoVersion};Parameters:{Parameters};PlantId:{PlantId};Status:{Status};StatusReason:{StatusReason};TraderLogin:{TraderLogin}")]
    public class ProtoSLAlgoInstance : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Keeps undeclared wire fields for this record, created on first request.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
        
        /// <summary>
        /// InstanceId, AlgorithmId and CtidTraderAccountId are required longs with no presence
        /// tracking, so each is written on every serialize, zero included.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"instanceId", IsRequired = true)]
        public long InstanceId { get; set; }
        
        [global::ProtoBuf.ProtoMember(2, Name = @"algorithmId", IsRequired = true)]
        public long AlgorithmId { get; set; }
        
        [global::ProtoBuf.ProtoMember(3, Name = @"ctidTraderAccountId", IsRequired = true)]
        public long CtidTraderAccountId { get; set; }
        
        /// <summary>
        /// Required string that this class stores as opaque text without parsing or validating it.
        /// It reads null if never assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"parameters", IsRequired = true)]
        public string Parameters { get; set; }
        
        /// <summary>
        /// Optional long on field 6. It reads 0 when absent, and assigning 0 makes it present.
        /// </summary>
        private long? __pbn__InternalAlgoVersion;
        [global::ProtoBuf.ProtoMember(6, Name = @"internalAlgoVersion")]
        public long InternalAlgoVersion
        {
            get => __pbn__InternalAlgoVersion ?? default(long);
            set => __pbn__InternalAlgoVersion = value;
        }
        public bool ShouldSerializeInternalAlgoVersion() => __pbn__InternalAlgoVersion != null;
        public void ResetInternalAlgoVersion() => __pbn__InternalAlgoVersion = null;
        /// <summary>
        /// Null means no reason was recorded. Any enum value stored here, including
        /// UNHANDLED_EXCEPTION, counts as present.
        /// </summary>
        private ProtoSLStatusReason? __pbn__StatusReason;
        
        /// <summary>
        /// The DefaultValue attribute names the same value that the getter falls back to when the
        /// field is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"statusReason")]
        [global::System.ComponentModel.DefaultValue(ProtoSLStatusReason.UNHANDLED_EXCEPTION)]
        public ProtoSLStatusReason StatusReason
        {
            // An absent reason reads as UNHANDLED_EXCEPTION rather than a neutral value. Through
            // the getter alone, a missing reason cannot be told from an explicit
            // UNHANDLED_EXCEPTION, so check ShouldSerializeStatusReason first.
            get => __pbn__StatusReason ?? ProtoSLStatusReason.UNHANDLED_EXCEPTION;
            set => __pbn__StatusReason = value;
        }
        /// <summary>
        /// Example: a new instance returns false and field 7 is omitted. After StatusReason =
        /// ProtoSLStatusReason.UNHANDLED_EXCEPTION it returns true and the value is written.
        /// </summary>
        public bool ShouldSerializeStatusReason() => __pbn__StatusReason != null;
        public void ResetStatusReason() => __pbn__StatusReason = null;
        
        /// <summary>
        /// Required long, written on every serialize.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"traderLogin", IsRequired = true)]
        public long TraderLogin { get; set; }
        
        /// <summary>
        /// Environment and PlantId are required plain strings. They read null until assigned, since
        /// neither has an empty-string fallback.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"environment", IsRequired = true)]
        public string Environment { get; set; }
        
        [global::ProtoBuf.ProtoMember(10, Name = @"plantId", IsRequired = true)]
        public string PlantId { get; set; }
        
        /// <summary>
        /// Starts as STOPPED, so a new instance already has a definite status. Because the field is
        /// required, it is always written, STOPPED included.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"status", IsRequired = true)]
        public ProtoSLAlgoInstanceStatus Status { get; set; } = ProtoSLAlgoInstanceStatus.STOPPED;
        /// <summary>
        /// InternalAlgoVersion and StatusReason are the only members logged with a presence flag.
        /// The other eight are required and use the flagless Property overload.
        /// </summary>
        void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder
                    .Property(AlgorithmId, "AlgorithmId")
                    .Property(CtidTraderAccountId, "CtidTraderAccountId")
                    .Property(Environment, "Environment")
                    .Property(InstanceId, "InstanceId")
                    .Property(InternalAlgoVersion, ShouldSerializeInternalAlgoVersion(), "InternalAlgoVersion")
                    .Property(Parameters, "Parameters")
                    .Property(PlantId, "PlantId")
                    .Property(Status, "Status")
                    .Property(StatusReason, ShouldSerializeStatusReason(), "StatusReason")
                    .Property(TraderLogin, "TraderLogin")
                ;
        }
    }
    
}
