/*
 * Defines protobuf-net message contracts for news items, blotter entries, push notifications,
 * broker naming and settings data, and hub cloud search, get-all and get exchanges. Required
 * fields are plain auto-properties. Each optional scalar keeps a nullable backing field whose
 * getter substitutes a default, paired with ShouldSerializeX and ResetX so presence can be tested
 * and cleared. Every class keeps an extension slot for undeclared fields and writes a chosen
 * subset of its fields into an IProtoLogBuilder through Log. The hub cloud classes also expose
 * their payload type as an unsigned number through IHasPayloadType, each defaulting that payload
 * type to the kind matching its own class.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Core.Protobuf.CId.Messages
{

    /// <summary>
    /// News item carrying a required id, title, publication date and URL, an optional summary, HTML
    /// and image link, repeated symbol and country lists, and an optional feed kind.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoCIDFXStreetNews : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Holds fields in incoming data that this contract does not declare, so they survive a
        /// read-and-write round trip; it stays null until protobuf-net asks for it with
        /// createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Explicit implementation, so it is reachable only through IExtensible; the ref lets
        /// Extensible allocate into the field on first demand.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Required fields are plain auto-properties with no presence tracking, so nothing in this
        /// class substitutes a value when they are left unset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"newsId", IsRequired = true)]
        public string NewsId { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"title", IsRequired = true)]
        public string Title { get; set; }

        /// <summary>
        /// Null means the summary was never set. The public getter hides that by returning an empty
        /// string, so presence must be read from ShouldSerializeSummary, not from the value.
        /// </summary>
        private string __pbn__Summary;
        /// <summary>
        /// DefaultValue declares the same "" that the getter falls back to, so the two must change
        /// together.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"summary")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Summary
        {
            // On a fresh instance Summary reads "" and ShouldSerializeSummary is false. After
            // Summary = "" it still reads "", but ShouldSerializeSummary becomes true and the
            // empty string is written.
            get => __pbn__Summary ?? "";
            set => __pbn__Summary = value;
        }
        /// <summary>
        /// protobuf-net consults this ShouldSerialize-prefixed method to decide whether field 3 is
        /// written at all.
        /// </summary>
        public bool ShouldSerializeSummary() => __pbn__Summary != null;
        /// <summary>
        /// Returns the field to the unset state, after which the getter again yields "" and the
        /// field is skipped on write.
        /// </summary>
        public void ResetSummary() => __pbn__Summary = null;

        /// <summary>
        /// The same present-or-absent scheme as Summary applies to Html, ImageUrl and the optional
        /// strings of the classes below.
        /// </summary>
        private string __pbn__Html;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"html")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Html
        {
            get => __pbn__Html ?? "";
            set => __pbn__Html = value;
        }
        public bool ShouldSerializeHtml() => __pbn__Html != null;
        public void ResetHtml() => __pbn__Html = null;

        /// <summary>
        /// Required 64-bit value; nothing here converts it or checks its range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"publicationDate")]
        public long PublicationDate { get; set; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"url")]
        public string Url { get; set; }

        private string __pbn__ImageUrl;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"imageUrl")]
        [global::System.ComponentModel.DefaultValue("")]
        public string ImageUrl
        {
            get => __pbn__ImageUrl ?? "";
            set => __pbn__ImageUrl = value;
        }
        public bool ShouldSerializeImageUrl() => __pbn__ImageUrl != null;
        public void ResetImageUrl() => __pbn__ImageUrl = null;

        /// <summary>
        /// Repeated fields are get-only lists created empty, so they are never null.
        /// Deserialization fills the existing list rather than replacing it, and callers add to it
        /// instead of assigning.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"symbol")]
        public global::System.Collections.Generic.List<string> Symbol { get; } = new global::System.Collections.Generic.List<string>();

        /// <summary>
        /// Follows the same get-only list rule as Symbol; an absent field leaves the list empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"country")]
        public global::System.Collections.Generic.List<string> Country { get; } = new global::System.Collections.Generic.List<string>();

        /// <summary>
        /// Nullable so that an unset feed type can be told apart from an explicit GENERAL_FEED,
        /// even though both read the same.
        /// </summary>
        private ProtoCIDFXStreetNewsFeed? __pbn__FeedType;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"feedType")]
        [global::System.ComponentModel.DefaultValue(ProtoCIDFXStreetNewsFeed.GENERAL_FEED)]
        public ProtoCIDFXStreetNewsFeed FeedType
        {
            // A message without field 10 reads GENERAL_FEED with ShouldSerializeFeedType false.
            // Setting FeedType = GENERAL_FEED makes it true, and the value is then written.
            get => __pbn__FeedType ?? ProtoCIDFXStreetNewsFeed.GENERAL_FEED;
            set => __pbn__FeedType = value;
        }
        public bool ShouldSerializeFeedType() => __pbn__FeedType != null;
        public void ResetFeedType() => __pbn__FeedType = null;


        /// <summary>
        /// Public, unlike most Log implementations in this file, so it can be called on the class
        /// directly without casting to ILoggableProtoObject.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
        {
            // Only ImageUrl is passed with its presence flag. Summary goes through the plain
            // overload, so an unset summary is handed over as "". Html goes through StringProperty
            // with the extra argument 50. This chain does not include Symbol, Country or FeedType.
            protoLogger
                .Property(Title, nameof(Title))
                .Property(ImageUrl, ShouldSerializeImageUrl(), nameof(ImageUrl))
                .StringProperty(Html, nameof(Html), 50)
                .Property(NewsId, nameof(NewsId))
                .Property(Summary, nameof(Summary))
                .Property(Url, nameof(Url))
                .Property(PublicationDate, nameof(PublicationDate))
            ;
        }
    }

    /// <summary>
    /// Blotter entry with a required title and description and six optional strings. The debugger
    /// display reads all eight through their getters, so unset ones show as empty.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [System.Diagnostics.DebuggerDisplay("Action:{Action};Asset:{Asset};Body:{Body};Description:{Description};Direction:{Direction};ImageUrl:{ImageUrl};Symbol:{Symbol};Title:{Title}")]
    public class ProtoCIDBlotterMessage : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"title")]
        public string Title { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"description")]
        public string Description { get; set; }

        private string __pbn__Body;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"body")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Body
        {
            get => __pbn__Body ?? "";
            set => __pbn__Body = value;
        }
        public bool ShouldSerializeBody() => __pbn__Body != null;
        public void ResetBody() => __pbn__Body = null;

        private string __pbn__ImageUrl;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"imageUrl")]
        [global::System.ComponentModel.DefaultValue("")]
        public string ImageUrl
        {
            get => __pbn__ImageUrl ?? "";
            set => __pbn__ImageUrl = value;
        }
        public bool ShouldSerializeImageUrl() => __pbn__ImageUrl != null;
        public void ResetImageUrl() => __pbn__ImageUrl = null;

        private string __pbn__Action;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"action")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Action
        {
            get => __pbn__Action ?? "";
            set => __pbn__Action = value;
        }
        public bool ShouldSerializeAction() => __pbn__Action != null;
        public void ResetAction() => __pbn__Action = null;

        private string __pbn__Direction;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"direction")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Direction
        {
            get => __pbn__Direction ?? "";
            set => __pbn__Direction = value;
        }
        public bool ShouldSerializeDirection() => __pbn__Direction != null;
        public void ResetDirection() => __pbn__Direction = null;

        private string __pbn__Symbol;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"symbol")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol
        {
            get => __pbn__Symbol ?? "";
            set => __pbn__Symbol = value;
        }
        public bool ShouldSerializeSymbol() => __pbn__Symbol != null;
        public void ResetSymbol() => __pbn__Symbol = null;

        private string __pbn__Asset;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"asset")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Asset
        {
            get => __pbn__Asset ?? "";
            set => __pbn__Asset = value;
        }
        public bool ShouldSerializeAsset() => __pbn__Asset != null;
        public void ResetAsset() => __pbn__Asset = null;

        /// <summary>
        /// Explicit implementation, reachable only through an ILoggableProtoObject reference.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            // Each optional field is passed with its ShouldSerialize result next to the value, so
            // the builder receives whether it was set as well as the "" the getter returns. The
            // two required strings use the overload without that flag.
            builder.Property(Action, ShouldSerializeAction(), nameof(Action))
                .Property(Asset, ShouldSerializeAsset(), nameof(Asset))
                .Property(Body, ShouldSerializeBody(), nameof(Body))
                .Property(Description, nameof(Description))
                .Property(Direction, ShouldSerializeDirection(), nameof(Direction))
                .Property(ImageUrl, ShouldSerializeImageUrl(), nameof(ImageUrl))
                .Property(Symbol, ShouldSerializeSymbol(), nameof(Symbol))
                .Property(Title, nameof(Title));
        }
    }

    /// <summary>
    /// Push notification with a required title and body and an optional image link and deep-link
    /// action.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("Body:{Body};DeepLinkAction:{DeepLinkAction};ImageUrl:{ImageUrl};Title:{Title}")]
    public class ProtoCIDPushMessage : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"title")]
        public string Title { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"body")]
        public string Body { get; set; }

        private string __pbn__ImageUrl;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"imageUrl")]
        [global::System.ComponentModel.DefaultValue("")]
        public string ImageUrl
        {
            get => __pbn__ImageUrl ?? "";
            set => __pbn__ImageUrl = value;
        }
        public bool ShouldSerializeImageUrl() => __pbn__ImageUrl != null;
        public void ResetImageUrl() => __pbn__ImageUrl = null;

        private string __pbn__DeepLinkAction;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"deepLinkAction")]
        [global::System.ComponentModel.DefaultValue("")]
        public string DeepLinkAction
        {
            get => __pbn__DeepLinkAction ?? "";
            set => __pbn__DeepLinkAction = value;
        }
        public bool ShouldSerializeDeepLinkAction() => __pbn__DeepLinkAction != null;
        public void ResetDeepLinkAction() => __pbn__DeepLinkAction = null;

        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            // Uses the same split as the blotter log: the presence flag accompanies only the two
            // optional fields.
            builder
                .Property(Body, nameof(Body))
                .Property(DeepLinkAction, ShouldSerializeDeepLinkAction(), nameof(DeepLinkAction))
                .Property(ImageUrl, ShouldSerializeImageUrl(), nameof(ImageUrl))
                .Property(Title, nameof(Title));
        }
    }

    /// <summary>
    /// Pair of required broker strings with no optional fields, so this class has no
    /// ShouldSerialize or Reset methods.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("BrokerName:{BrokerName};BrokerTitleShort:{BrokerTitleShort}")]
    public class ProtoCIDShortBrokerTitle : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"brokerName")]
        public string BrokerName { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"brokerTitleShort")]
        public string BrokerTitleShort { get; set; }

        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder.Property(BrokerName, nameof(BrokerName))
                .Property(BrokerTitleShort, nameof(BrokerTitleShort));
        }
    }

    /// <summary>
    /// Here the broker name is optional and the preference name required, the reverse of the broker
    /// classes on either side.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("BrokerName:{BrokerName};PreferenceName:{PreferenceName}")]
    public class ProtoCIDPreferenceName : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"preferenceName")]
        public string PreferenceName { get; set; }

        private string __pbn__BrokerName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"brokerName")]
        [global::System.ComponentModel.DefaultValue("")]
        public string BrokerName
        {
            get => __pbn__BrokerName ?? "";
            set => __pbn__BrokerName = value;
        }
        public bool ShouldSerializeBrokerName() => __pbn__BrokerName != null;
        public void ResetBrokerName() => __pbn__BrokerName = null;

        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder.Property(BrokerName, ShouldSerializeBrokerName(), nameof(BrokerName))
                .Property(PreferenceName, nameof(PreferenceName));
        }
    }

    /// <summary>
    /// OAuthBroker is a required bool with no initializer, so a new instance holds false until it
    /// is set.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("BrokerName:{BrokerName};OAuthBroker:{OAuthBroker}")]
    public class ProtoCIDBrokerInfo : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"brokerName")]
        public string BrokerName { get; set; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"oAuthBroker")]
        public bool OAuthBroker { get; set; }

        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder.Property(BrokerName, nameof(BrokerName))
                .Property(OAuthBroker, nameof(OAuthBroker));
        }
    }

    /// <summary>
    /// Search request naming an object type and a list of filters.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoHubCloudSearchReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Left null, the getter reports HUB_CLOUD_SEARCH_REQ, so a new request already carries the
        /// right kind without the field being set or written.
        /// </summary>
        private ProtoHubCloudPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoHubCloudPayloadType.HUB_CLOUD_SEARCH_REQ)]
        public ProtoHubCloudPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoHubCloudPayloadType.HUB_CLOUD_SEARCH_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The initializer gives new requests HUB_CLOUD_OBJECT_TYPE_WATCHLIST. Because the field is
        /// required, this default is what gets sent when a caller never sets Type; a message being
        /// read overwrites it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type")]
        public ProtoHubCloudObjectType Type { get; set; } = ProtoHubCloudObjectType.HUB_CLOUD_OBJECT_TYPE_WATCHLIST;

        [global::ProtoBuf.ProtoMember(3, Name = @"filter")]
        public global::System.Collections.Generic.List<ProtoHubCloudFilter> Filter { get; } = new global::System.Collections.Generic.List<ProtoHubCloudFilter>();

        /// <summary>
        /// Exposes the enum as an unsigned number for code typed to IHasPayloadType. The checked
        /// cast throws OverflowException if the enum holds a negative value, while a value such as
        /// 7 becomes 7u. The getter's fallback applies here too, so an unset field still yields the
        /// search-request code.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

        /// <summary>
        /// Logs Type and every filter; PayloadType is not passed to the builder.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(Type, nameof(Type))
                .ListProperty(Filter, nameof(Filter), Core.Protobuf.Common.ListPropertyOptions.LogAll)
            ;
        }
    }

    /// <summary>
    /// Search response with a status, an optional message and the matched objects; it is also
    /// marked as an ICIdCloudProtoResponseObject.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ProtoHubCloudSearchRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, ICIdCloudProtoResponseObject, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoHubCloudPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoHubCloudPayloadType.HUB_CLOUD_SEARCH_RES)]
        public ProtoHubCloudPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoHubCloudPayloadType.HUB_CLOUD_SEARCH_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// New responses start at HUB_CLOUD_OPERATION_STATUS_INTERNAL_ERROR, so a response returned
        /// without setting Status reports that status.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"status")]
        public ProtoHubCloudOperationStatus Status { get; set; } = ProtoHubCloudOperationStatus.HUB_CLOUD_OPERATION_STATUS_INTERNAL_ERROR;

        private string __pbn__Message;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"message")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Message
        {
            get => __pbn__Message ?? "";
            set => __pbn__Message = value;
        }
        public bool ShouldSerializeMessage() => __pbn__Message != null;
        public void ResetMessage() => __pbn__Message = null;

        /// <summary>
        /// Get-only and empty at creation; results are added in place.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"resultItem")]
        public global::System.Collections.Generic.List<ProtoHubCloudObject> ResultItem { get; } = new global::System.Collections.Generic.List<ProtoHubCloudObject>();

        /// <summary>
        /// Uses the same checked conversion as the request; an unset field yields the
        /// HUB_CLOUD_SEARCH_RES code.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
        {
            // Status is not among the logged values, and Message goes in without its presence
            // flag.
            protoLogger
                .ListProperty(ResultItem, nameof(ResultItem), Core.Protobuf.Common.ListPropertyOptions.LogAll)
                .Property(Message, nameof(Message))
            ;
        }
    }

    /// <summary>
    /// Request for every stored object of one type; it carries no key or filter.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};Type:{Type}")]
    public class ProtoHubCloudGetAllReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoHubCloudPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoHubCloudPayloadType.HUB_CLOUD_GET_ALL_REQ)]
        public ProtoHubCloudPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoHubCloudPayloadType.HUB_CLOUD_GET_ALL_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required, with a watchlist default as in the search request.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type")]
        public ProtoHubCloudObjectType Type { get; set; } = ProtoHubCloudObjectType.HUB_CLOUD_OBJECT_TYPE_WATCHLIST;

        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder.Property(Type, nameof(Type));
        }

        /// <summary>
        /// Checked conversion; an unset field reads as HUB_CLOUD_GET_ALL_REQ.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }

    /// <summary>
    /// Response listing all objects of the requested type, along with a status and an optional
    /// message.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("Item:{Item};Message:{Message};PayloadType:{PayloadType};Status:{Status}")]
    public class ProtoHubCloudGetAllRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType, ICIdCloudProtoResponseObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoHubCloudPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoHubCloudPayloadType.HUB_CLOUD_GET_ALL_RES)]
        public ProtoHubCloudPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoHubCloudPayloadType.HUB_CLOUD_GET_ALL_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Defaults to the internal-error status like the search response, so the sender must set
        /// it for any other outcome.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"status")]
        public ProtoHubCloudOperationStatus Status { get; set; } = ProtoHubCloudOperationStatus.HUB_CLOUD_OPERATION_STATUS_INTERNAL_ERROR;

        private string __pbn__Message;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"message")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Message
        {
            get => __pbn__Message ?? "";
            set => __pbn__Message = value;
        }
        public bool ShouldSerializeMessage() => __pbn__Message != null;
        public void ResetMessage() => __pbn__Message = null;

        /// <summary>
        /// Empty, get-only list filled in place; it is never null, even when the response carries
        /// no items.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"item")]
        public global::System.Collections.Generic.List<ProtoHubCloudObject> Item { get; } = new global::System.Collections.Generic.List<ProtoHubCloudObject>();

        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            // Passes ListPropertyOptions.None for the items where the search response passes
            // LogAll. Unlike that response, it includes Status and sends Message with its presence
            // flag.
            builder.ListProperty(Item, nameof(Item), Core.Protobuf.Common.ListPropertyOptions.None)
                .Property(Message, ShouldSerializeMessage(), nameof(Message))
                .Property(Status, nameof(Status));
        }

        /// <summary>
        /// Checked conversion; an unset field reads as HUB_CLOUD_GET_ALL_RES.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }

    /// <summary>
    /// Request for a single object identified by its type and a required key.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    [global::System.Diagnostics.DebuggerDisplay("Key:{Key};PayloadType:{PayloadType};Type:{Type}")]
    public class ProtoHubCloudGetReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoHubCloudPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoHubCloudPayloadType.HUB_CLOUD_GET_REQ)]
        public ProtoHubCloudPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoHubCloudPayloadType.HUB_CLOUD_GET_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type")]
        public ProtoHubCloudObjectType Type { get; set; } = ProtoHubCloudObjectType.HUB_CLOUD_OBJECT_TYPE_WATCHLIST;

        /// <summary>
        /// Required key with no default, so a new request holds null here until it is assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"key")]
        public string Key { get; set; }

        /// <summary>
        /// Logs only the key and the type.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
        {
            builder.Property(Key, nameof(Key))
                .Property(Type, nameof(Type));
        }

        /// <summary>
        /// Checked conversion; an unset field reads as HUB_CLOUD_GET_REQ.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }


}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
