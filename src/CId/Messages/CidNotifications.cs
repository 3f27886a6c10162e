/*
 * Defines protobuf-net contracts for CID manager messages that list notifications for a ctid user
 * or a trade account, plus an event that carries full ctid records with a last-batch flag. Payload
 * types, extension data and logging follow the same nullable-proxy pattern as the other CID
 * messages. The payload type falls back to the class's own code while unset and is written only
 * when assigned. Response bodies are getter-only lists that are created empty, filled in place by
 * the serializer, and logged as lists.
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
    /// Request keyed by a required user id; its payload type and extension data work as in the
    /// other contracts.
    /// </summary>
    [DebuggerDisplay("PayloadType:{PayloadType};UserId:{UserId}")]
    [ProtoContract()]
    public class ProtoCIDManagerCTIDNotificationsListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_CTID_NOTIFICATIONS_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_CTID_NOTIFICATIONS_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType()
        {
            __pbn__PayloadType = null;
        }

        /// <summary>
        /// Required, so it is always written, and an unset id goes out as 0.
        /// </summary>
        [ProtoMember(2, Name = @"userId", IsRequired = true)]
        public long UserId { get; set; }

        #region ILoggableProtoObject implementation

        /// <summary>
        /// Logs only the user id; the payload type is left out of the log output.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(UserId);

        #endregion

        uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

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
    /// The response body is the notification list alone, and an empty list writes nothing for field
    /// 2.
    /// </summary>
    [DebuggerDisplay("Notification:{Notification};PayloadType:{PayloadType}")]
    [ProtoContract()]
    public class ProtoCIDManagerCTIDNotificationsListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_CTID_NOTIFICATIONS_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_CTID_NOTIFICATIONS_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType()
        {
            __pbn__PayloadType = null;
        }

        #region ILoggableProtoObject implementation

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.ListProperty(Notification);

        #endregion

        uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

        /// <summary>
        /// Never null, because it is created up front; add items to it, since the property cannot
        /// be replaced.
        /// </summary>
        [ProtoMember(2, Name = @"notification")]
        public List<ProtoCHNotification> Notification { get; } = new List<ProtoCHNotification>();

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
    /// Same shape as the ctid list request, but keyed by a required trader id instead of a user id.
    /// </summary>
    [DebuggerDisplay("PayloadType:{PayloadType};TraderId:{TraderId}")]
    [ProtoContract()]
    public class ProtoCIDManagerTradeAccountNotificationsListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_ACCOUNT_NOTIFICATIONS_LIST_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_ACCOUNT_NOTIFICATIONS_LIST_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType()
        {
            __pbn__PayloadType = null;
        }

        [ProtoMember(2, Name = @"traderId", IsRequired = true)]
        public long TraderId { get; set; }

        #region ILoggableProtoObject implementation

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .Property(TraderId);

        #endregion

        uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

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
    /// Returns three separate repeated collections, and each one is logged as its own list in the
    /// order margin calls, notifications, price alerts.
    /// </summary>
    [DebuggerDisplay("MarginCall:{MarginCall};Notification:{Notification};PayloadType:{PayloadType};PriceAlert:{PriceAlert}")]
    [ProtoContract()]
    public class ProtoCIDManagerTradeAccountNotificationsListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_MANAGER_ACCOUNT_NOTIFICATIONS_LIST_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_ACCOUNT_NOTIFICATIONS_LIST_RES;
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
                .ListProperty(MarginCall)
                .ListProperty(Notification)
                .ListProperty(PriceAlert);

        #endregion

        uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

        [ProtoMember(2, Name = @"notification")]
        public List<ProtoCHNotification> Notification { get; } = new List<ProtoCHNotification>();

        /// <summary>
        /// Margin calls travel as field 3, independent of the notifications in field 2, so either
        /// list may be empty while the other holds items.
        /// </summary>
        [ProtoMember(3, Name = @"marginCall")]
        public List<ProtoCHMarginCall> MarginCall { get; } = new List<ProtoCHMarginCall>();

        /// <summary>
        /// Marked Obsolete, so code that references it gets a compiler warning. It is still a live
        /// contract member and is still logged, so received alerts are read into it.
        /// </summary>
        [ProtoMember(4, Name = @"priceAlert")]
        [Obsolete]
        public List<ProtoCHPriceAlert> PriceAlert { get; } = new List<ProtoCHPriceAlert>();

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
    /// Event carrying a batch of full ctid records, with IsLast telling the receiver whether more
    /// batches follow.
    /// </summary>
    [DebuggerDisplay("FullCtid:{FullCtid};IsLast:{IsLast};PayloadType:{PayloadType}")]
    [ProtoContract()]
    public class ProtoCIDFullCtidEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_FULL_CTID_EVENT)]
        public ProtoCHPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_FULL_CTID_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType()
        {
            __pbn__PayloadType = null;
        }

        /// <summary>
        /// The tag is 3 even though this property is declared before FullCtid (tag 2); protobuf-net
        /// orders the wire by tag number, not by source order. Being required, the flag is always
        /// written, and false is sent when it is unset.
        /// </summary>
        [ProtoMember(3, Name = @"isLast", IsRequired = true)]
        public bool IsLast { get; set; }

        #region ILoggableProtoObject implementation

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder
                .ListProperty(FullCtid)
                .Property(IsLast);

        #endregion

        uint IHasPayloadType.PayloadType => checked((uint)(int)PayloadType);

        /// <summary>
        /// Batch contents as field 2, created empty and filled in place; an event may carry zero
        /// records and still carry IsLast.
        /// </summary>
        [ProtoMember(2, Name = @"fullCtid")]
        public List<ProtoCIDFullCtid> FullCtid { get; } = new List<ProtoCIDFullCtid>();

        #region IExtensible implementation

        private IExtension __pbn__extensionData;

        /// <summary>
        /// Created only on demand, so events without unknown fields never allocate extension
        /// storage.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        #endregion

        #region Nullable proxies

        private ProtoCHPayloadType? __pbn__PayloadType;

        #endregion

    }
}
