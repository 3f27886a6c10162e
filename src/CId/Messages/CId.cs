/*
 * Defines protobuf-net message contracts for the CID request and response pairs that rename a ctid
 * trader account and fetch FXStreet news items or news lists. Each optional field is stored in a
 * nullable backing field. Its getter returns a fallback value while that field is null, and the
 * ShouldSerialize and Reset methods read or clear it, so a field is written only when something
 * assigned it. Every class reports its payload type as a uint through IHasPayloadType. Every class
 * keeps unknown wire data in a lazily created extension object, and most of them also log their
 * fields through ILoggableProtoObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.CId;
using Core.Protobuf.Common;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// Request carrying a required account id and an optional new name. Its PayloadType falls back
    /// to the matching request code when it has never been set.
    /// </summary>
    [ProtoContract()]
    public class ProtoCIDSetCtidTraderAccountNameReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// An explicit assignment is remembered even when it equals the default, so the field is
        /// still written; only ResetPayloadType returns it to the unset state.
        /// </summary>
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCHPayloadType.CID_SET_CTID_TRADER_ACCOUNT_NAME_REQ)]
        public ProtoCHPayloadType PayloadType { get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_SET_CTID_TRADER_ACCOUNT_NAME_REQ; set => __pbn__PayloadType = value; }
        /// <summary>
        /// protobuf-net calls this to decide whether to emit field 1, so an untouched message
        /// leaves the payload type off the wire.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType()
        {
            __pbn__PayloadType = null;
        }

        /// <summary>
        /// Required fields have no nullable proxy and no ShouldSerialize method, so this value is
        /// always written, and an unset id goes out as 0.
        /// </summary>
        [ProtoMember(2, Name = @"ctidTraderAccountId", IsRequired = true)]
        public long CtidTraderAccountId { get; set; }

        /// <summary>
        /// Unset and empty differ here: the getter returns "" in both cases, but only an assigned
        /// value, even "", makes ShouldSerializeAccountName true.
        /// </summary>
        [ProtoMember(3, Name = @"accountName"), DefaultValue("")]
        public string AccountName { get => __pbn__AccountName ?? ""; set => __pbn__AccountName = value; }
        public bool ShouldSerializeAccountName() => __pbn__AccountName != null;
        public void ResetAccountName()
        {
            __pbn__AccountName = null;
        }

        #region IHasPayloadType implementation

        /// <summary>
        /// The checked conversion makes a negative enum value throw OverflowException instead of
        /// wrapping. For example, a code of 5 comes out as 5u, while -1 would throw.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

        #endregion

        #region ILoggableProtoObject implementation

        /// <summary>
        /// The optional name is passed with its presence flag so the log can tell whether it was
        /// set. The required id is passed alone because it has no unset state.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger
                .Property(AccountName, ShouldSerializeAccountName())
                .Property(CtidTraderAccountId);

        #endregion

        #region IExtensible implementation

        /// <summary>
        /// Stays null until the serializer or a caller asks for it with createIfMissing set to
        /// true. Extensible.GetExtensionObject then creates it and stores it through the ref.
        /// </summary>
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        #endregion

        #region Nullable proxies

        /// <summary>
        /// The null in these fields is the only record of "not set"; the public getters hide it
        /// behind their fallback values.
        /// </summary>
        private ProtoCHPayloadType? __pbn__PayloadType;
        private string __pbn__AccountName;

        #endregion

    }
    /// <summary>
    /// Response with no body beyond its payload type. Unlike the request, it does not implement
    /// ILoggableProtoObject, so the logging interface gives it no log output.
    /// </summary>
    [ProtoContract()]
    public class ProtoCIDSetCtidTraderAccountNameRes : IExtensible, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCHPayloadType.CID_SET_CTID_TRADER_ACCOUNT_NAME_RES)]
        public ProtoCHPayloadType PayloadType { get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_SET_CTID_TRADER_ACCOUNT_NAME_RES; set => __pbn__PayloadType = value; }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType()
        {
            __pbn__PayloadType = null;
        }

        #region IHasPayloadType implementation

        uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

        #endregion

        #region IExtensible implementation

        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        #endregion

        #region Nullable proxies

        private ProtoCHPayloadType? __pbn__PayloadType;

        #endregion

    }
    /// <summary>
    /// News request whose six optional fields each follow the proxy pattern. Any subset can be
    /// sent, and the receiver sees only the fields that were assigned.
    /// </summary>
    [DebuggerDisplay("Amount:{Amount};Country:{Country};FeedType:{FeedType};NewsId:{NewsId};NewsLanguage:{NewsLanguage};PayloadType:{PayloadType};Symbol:{Symbol}")]
    [ProtoContract()]
    public class ProtoCIDGetFXStreetNewsReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_GET_FXSTREETNEWS_DATA_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_FXSTREETNEWS_DATA_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType()
        {
            __pbn__PayloadType = null;
        }

        [ProtoMember(2, Name = @"symbol")]
        [DefaultValue("")]
        public string Symbol
        {
            get => __pbn__Symbol ?? "";
            set => __pbn__Symbol = value;
        }
        public bool ShouldSerializeSymbol() => __pbn__Symbol != null;
        public void ResetSymbol()
        {
            __pbn__Symbol = null;
        }

        [ProtoMember(3, Name = @"country")]
        [DefaultValue("")]
        public string Country
        {
            get => __pbn__Country ?? "";
            set => __pbn__Country = value;
        }
        public bool ShouldSerializeCountry() => __pbn__Country != null;
        public void ResetCountry()
        {
            __pbn__Country = null;
        }

        /// <summary>
        /// There is no DefaultValue attribute here. An unset amount reads as 0 through the getter,
        /// yet ShouldSerializeAmount stays false, so 0 is not sent unless it was assigned.
        /// </summary>
        [ProtoMember(4, Name = @"amount")]
        public int Amount
        {
            get => __pbn__Amount ?? default;
            set => __pbn__Amount = value;
        }
        public bool ShouldSerializeAmount() => __pbn__Amount != null;
        public void ResetAmount()
        {
            __pbn__Amount = null;
        }

        /// <summary>
        /// While unset, reads return GENERAL_FEED and nothing is written for field 5. Assigning
        /// GENERAL_FEED explicitly does write it.
        /// </summary>
        [ProtoMember(5, Name = @"feedType")]
        [DefaultValue(ProtoCIDFXStreetNewsFeed.GENERAL_FEED)]
        public ProtoCIDFXStreetNewsFeed FeedType
        {
            get => __pbn__FeedType ?? ProtoCIDFXStreetNewsFeed.GENERAL_FEED;
            set => __pbn__FeedType = value;
        }
        public bool ShouldSerializeFeedType() => __pbn__FeedType != null;
        public void ResetFeedType()
        {
            __pbn__FeedType = null;
        }

        [ProtoMember(6, Name = @"newsId")]
        [DefaultValue("")]
        public string NewsId
        {
            get => __pbn__NewsId ?? "";
            set => __pbn__NewsId = value;
        }
        public bool ShouldSerializeNewsId() => __pbn__NewsId != null;
        public void ResetNewsId()
        {
            __pbn__NewsId = null;
        }

        [ProtoMember(7, Name = @"newsLanguage")]
        [DefaultValue("")]
        public string NewsLanguage
        {
            get => __pbn__NewsLanguage ?? "";
            set => __pbn__NewsLanguage = value;
        }
        public bool ShouldSerializeNewsLanguage() => __pbn__NewsLanguage != null;
        public void ResetNewsLanguage()
        {
            __pbn__NewsLanguage = null;
        }

        #region ILoggableProtoObject implementation

        /// <summary>
        /// Each optional field is logged together with its own presence flag. The properties are
        /// listed alphabetically rather than in tag order, matching the DebuggerDisplay string.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(Amount, ShouldSerializeAmount())
                .Property(Country, ShouldSerializeCountry())
                .Property(FeedType, ShouldSerializeFeedType())
                .Property(NewsId, ShouldSerializeNewsId())
                .Property(NewsLanguage, ShouldSerializeNewsLanguage())
                .Property(Symbol, ShouldSerializeSymbol());

        #endregion

        /// <summary>
        /// Same checked enum-to-uint conversion as the other messages; a negative payload code
        /// throws here.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

        #region IExtensible implementation

        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        #endregion

        #region Nullable proxies

        private ProtoCHPayloadType? __pbn__PayloadType;
        private string __pbn__Symbol;
        private string __pbn__Country;
        private int? __pbn__Amount;
        private ProtoCIDFXStreetNewsFeed? __pbn__FeedType;
        private string __pbn__NewsId;
        private string __pbn__NewsLanguage;

        #endregion

    }
    /// <summary>
    /// News response whose body is a repeated field of news items; an empty list puts no entries
    /// for field 2 on the wire.
    /// </summary>
    [DebuggerDisplay("FxStreetNews:{FxStreetNews};PayloadType:{PayloadType}")]
    [ProtoContract()]
    public class ProtoCIDGetFXStreetNewsRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_GET_FXSTREETNEWS_DATA_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_FXSTREETNEWS_DATA_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType()
        {
            __pbn__PayloadType = null;
        }

        #region ILoggableProtoObject implementation

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .ListProperty(FxStreetNews);

        #endregion

        uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

        /// <summary>
        /// Getter-only and created up front, so it is never null. Deserialized items are added to
        /// this same instance, and callers fill it with Add instead of replacing it.
        /// </summary>
        [ProtoMember(2, Name = @"fxStreetNews")]
        public List<ProtoCIDFXStreetNews> FxStreetNews { get; } = new List<ProtoCIDFXStreetNews>();

        #region IExtensible implementation

        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        #endregion

        #region Nullable proxies

        private ProtoCHPayloadType? __pbn__PayloadType;

        #endregion

    }
    /// <summary>
    /// List request with two required enum selectors and three optional filters; the filters go on
    /// the wire only when assigned.
    /// </summary>
    [DebuggerDisplay("FeedType:{FeedType};MinPublicationDate:{MinPublicationDate};NewsLanguage:{NewsLanguage};PayloadType:{PayloadType};ReturnData:{ReturnData};UrlImageSize:{UrlImageSize}")]
    [ProtoContract()]
    public class ProtoCIDGetFXStreetNewsListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_GET_FXSTREETNEWS_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_FXSTREETNEWS_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType()
        {
            __pbn__PayloadType = null;
        }

        /// <summary>
        /// Required and without a proxy, so it is always serialized. A value never set goes out as
        /// the enum's zero value.
        /// </summary>
        [ProtoMember(2, Name = @"returnData", IsRequired = true)]
        public ProtoCIDFXStreetNewsReturnData ReturnData { get; set; }

        [ProtoMember(3, Name = @"urlImageSize", IsRequired = true)]
        public ProtoCIDFXStreetNewsUrlImageSize UrlImageSize { get; set; }

        /// <summary>
        /// Reads 0 while unset, and ShouldSerializeMinPublicationDate is false then, so a filter of
        /// 0 is sent only if 0 was assigned.
        /// </summary>
        [ProtoMember(4, Name = @"minPublicationDate")]
        public long MinPublicationDate
        {
            get => __pbn__MinPublicationDate ?? default;
            set => __pbn__MinPublicationDate = value;
        }
        public bool ShouldSerializeMinPublicationDate() => __pbn__MinPublicationDate != null;
        public void ResetMinPublicationDate()
        {
            __pbn__MinPublicationDate = null;
        }

        [ProtoMember(5, Name = @"feedType")]
        [DefaultValue(ProtoCIDFXStreetNewsFeed.GENERAL_FEED)]
        public ProtoCIDFXStreetNewsFeed FeedType
        {
            get => __pbn__FeedType ?? ProtoCIDFXStreetNewsFeed.GENERAL_FEED;
            set => __pbn__FeedType = value;
        }
        public bool ShouldSerializeFeedType() => __pbn__FeedType != null;
        public void ResetFeedType()
        {
            __pbn__FeedType = null;
        }

        [ProtoMember(6, Name = @"newsLanguage")]
        [DefaultValue("")]
        public string NewsLanguage
        {
            get => __pbn__NewsLanguage ?? "";
            set => __pbn__NewsLanguage = value;
        }
        public bool ShouldSerializeNewsLanguage() => __pbn__NewsLanguage != null;
        public void ResetNewsLanguage()
        {
            __pbn__NewsLanguage = null;
        }

        #region ILoggableProtoObject implementation

        /// <summary>
        /// Optional filters carry presence flags, while the two required enums are logged bare
        /// because they have no unset state.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(FeedType, ShouldSerializeFeedType())
                .Property(MinPublicationDate, ShouldSerializeMinPublicationDate())
                .Property(NewsLanguage, ShouldSerializeNewsLanguage())
                .Property(ReturnData)
                .Property(UrlImageSize);

        #endregion

        uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

        #region IExtensible implementation

        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        #endregion

        #region Nullable proxies

        private ProtoCHPayloadType? __pbn__PayloadType;
        private long? __pbn__MinPublicationDate;
        private ProtoCIDFXStreetNewsFeed? __pbn__FeedType;
        private string __pbn__NewsLanguage;

        #endregion

    }
}
