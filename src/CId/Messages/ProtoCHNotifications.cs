/*
 * Defines the protobuf-net message contracts for notification traffic: subscribe, unsubscribe,
 * update and list requests with their responses, plus events that carry price alert, margin call
 * and subscription changes. Each class reports its own payload type constant through
 * IHasPayloadType, and most also write their fields to an IProtoLogBuilder. Optional scalars sit
 * in nullable backing fields, so the ShouldSerialize and Reset pairs let protobuf-net tell an
 * unset field from one set to its default. Fields read from the wire that no member maps to are
 * kept in each class's extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;
namespace Core.Protobuf.CId.Messages {
   /// <summary>
   /// Event carrying a price alert for one trader account, with an action value. Tags 2 to 4 are
   /// marked required, so protobuf-net always writes them, even when they hold their default
   /// values.
   /// </summary>
   [global::ProtoBuf.ProtoContract()]
  public   class ProtoCHPriceAlertUpdateEvent : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    /// <summary>
    /// Holds fields protobuf-net reads but cannot map to a member, so they survive a decode and
    /// re-encode. The object is created on demand through GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// Uses wire tag 2 even though it is declared before tag 1; protobuf-net goes by the tag, not
    /// declaration order. Because of the initializer, an instance built in code or decoded without
    /// this field reads as NOTIFICATION_SUBSCRIPTION_CREATED.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"action", IsRequired = true)]
    public ProtoCHNotificationSubscriptionUpdateAction Action { get; set; } = ProtoCHNotificationSubscriptionUpdateAction.NOTIFICATION_SUBSCRIPTION_CREATED;
    
    /// <summary>
    /// Null means the payload type was never assigned; the getter then supplies this class's own
    /// constant.
    /// </summary>
    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_PRICE_ALERT_UPDATE_EVENT)]
    public ProtoCHPayloadType PayloadType
    {
      // For example, a fresh instance returns CH_PRICE_ALERT_UPDATE_EVENT even though nothing is
      // written for tag 1, because the backing field is still null.
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_PRICE_ALERT_UPDATE_EVENT; }
      set { __pbn__PayloadType = value; }
    }
    /// <summary>
    /// protobuf-net finds this method by naming convention and writes tag 1 only when a value was
    /// assigned, even if that value equals the default.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    /// <summary>
    /// Clearing the backing field makes the getter fall back to the class constant and stops tag 1
    /// from being written.
    /// </summary>
    public void ResetPayloadType() => __pbn__PayloadType = null;
    /// <summary>
    /// Plain auto-property, so an unassigned id reads as 0 and, being required, is still written as
    /// 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"ctidTraderAccountId", IsRequired = true)]
    public long CtidTraderAccountId { get; set; }
    [global::ProtoBuf.ProtoMember(4, Name=@"priceAlert", IsRequired = true)]
    public ProtoCHPriceAlert PriceAlert { get; set; }

    /// <summary>
    /// Explicit interface member called by protobuf-net; passing the field by ref lets the helper
    /// create and store the extension object the first time createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    /// <summary>
    /// Reports the effective payload type, so an unset field still yields the class constant. The
    /// checked conversion makes a negative enum value throw OverflowException instead of wrapping
    /// to a large unsigned number.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);

    /// <summary>
    /// Public, so it can be called directly as well as through ILoggableProtoObject. It logs the
    /// action, account and alert in that order; the payload type is not logged.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.Property(this.Action, nameof(Action))
        .Property(this.CtidTraderAccountId, nameof(this.CtidTraderAccountId))
        .Property(this.PriceAlert, nameof(this.PriceAlert));
    }
  }

  /// <summary>
  /// Margin call counterpart of the price alert event, without an action field: tag 2 is unused,
  /// and the account id and margin call sit on required tags 3 and 4.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHMarginCallUpdateEvent : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MARGIN_CALL_UPDATE_EVENT)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MARGIN_CALL_UPDATE_EVENT; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(3, Name = @"ctidTraderAccountId", IsRequired = true)]
    public long CtidTraderAccountId { get; set; }
    [global::ProtoBuf.ProtoMember(4, Name = @"marginCall", IsRequired = true)]
    public ProtoCHMarginCall MarginCall { get; set; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);

    /// <summary>
    /// Logs only the account id and the margin call; the payload type is left out.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger.Property(CtidTraderAccountId, nameof(CtidTraderAccountId))
        .Property(MarginCall, nameof(MarginCall));
    }
  }

  /// <summary>
  /// Request to create a notification subscription. Apart from the required EventType, every scalar
  /// tracks whether it was set. Nothing in the class ties the parameter objects to EventType, so
  /// the caller chooses which one to fill. The DebuggerDisplay string includes every field, the
  /// obsolete RecipientId among them.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("CtidTraderAccountId:{CtidTraderAccountId};CustomUserParams:{CustomUserParams};EventType:{EventType};MarginCallParams:{MarginCallParams};PayloadType:{PayloadType};PriceAlertParams:{PriceAlertParams};RecipientId:{RecipientId};SendEmail:{SendEmail}")]
  public class ProtoCHSubscribeNotificationReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_SUBSCRIBE_NOTIFICATION_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_SUBSCRIBE_NOTIFICATION_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    private long? __pbn__RecipientId;
    /// <summary>
    /// Still mapped to tag 2 and serialized when assigned; the Obsolete attribute only produces
    /// compiler warnings where callers use it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"recipientId")]
    [global::System.Obsolete]
    public long RecipientId
    {
      // An unset id reads as 0; use ShouldSerializeRecipientId to tell that apart from an explicit
      // 0.
      get { return __pbn__RecipientId.GetValueOrDefault(); }
      set { __pbn__RecipientId = value; }
    }
    public bool ShouldSerializeRecipientId() => __pbn__RecipientId != null;
    public void ResetRecipientId() => __pbn__RecipientId = null;

    private long? __pbn__CtidTraderAccountId;
    /// <summary>
    /// Optional here, unlike the required account id on the events, so a request may leave tag 3
    /// out entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"ctidTraderAccountId")]
    public long CtidTraderAccountId
    {
      get { return __pbn__CtidTraderAccountId.GetValueOrDefault(); }
      set { __pbn__CtidTraderAccountId = value; }
    }
    public bool ShouldSerializeCtidTraderAccountId() => __pbn__CtidTraderAccountId != null;
    public void ResetCtidTraderAccountId() => __pbn__CtidTraderAccountId = null;
    /// <summary>
    /// Required and initialized, so a request that never sets it sends
    /// NOTIFICATION_TAKE_PROFIT_ORDER_FILLED.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"eventType", IsRequired = true)]
    public ProtoCHNotificationType EventType { get; set; } = ProtoCHNotificationType.NOTIFICATION_TAKE_PROFIT_ORDER_FILLED;

    /// <summary>
    /// Both parameter messages are optional and null when absent; protobuf-net skips null members,
    /// so only the ones assigned reach the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"marginCallParams")]
    public ProtoCHNotificationMarginCallParams MarginCallParams { get; set; }
    [global::ProtoBuf.ProtoMember(6, Name = @"priceAlertParams")]
    public ProtoCHNotificationPriceAlertParams PriceAlertParams { get; set; }

    private bool? __pbn__SendEmail;
    [global::ProtoBuf.ProtoMember(7, Name = @"sendEmail")]
    [global::System.ComponentModel.DefaultValue(true)]
    public bool SendEmail
    {
      // Unset reads as true, matching the DefaultValue attribute. For example, a new request
      // reports SendEmail as true while ShouldSerializeSendEmail returns false, and tag 7 is
      // omitted.
      get { return __pbn__SendEmail ?? true; }
      set { __pbn__SendEmail = value; }
    }
    public bool ShouldSerializeSendEmail() => __pbn__SendEmail != null;
    public void ResetSendEmail() => __pbn__SendEmail = null;

    private string __pbn__CustomUserParams;
    [global::ProtoBuf.ProtoMember(8, Name = @"customUserParams")]
    [global::System.ComponentModel.DefaultValue("")]
    public string CustomUserParams
    {
      // The getter never returns null. Assigning null resets the field, while assigning an empty
      // string marks it as set, so tag 8 is still written.
      get { return __pbn__CustomUserParams ?? ""; }
      set { __pbn__CustomUserParams = value; }
    }
    public bool ShouldSerializeCustomUserParams() => __pbn__CustomUserParams != null;
    public void ResetCustomUserParams() => __pbn__CustomUserParams = null;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    /// <summary>
    /// Reachable only through the interface. Optional fields pass their ShouldSerialize result, so
    /// the builder receives both the effective value and whether the field was set. SendEmail goes
    /// through SecureProperty instead of Property.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.Property(CtidTraderAccountId, ShouldSerializeCtidTraderAccountId(), nameof(CtidTraderAccountId))
              .Property(CustomUserParams, ShouldSerializeCustomUserParams(), nameof(CustomUserParams))
              .Property(this.EventType, nameof(EventType))
              .Property(this.MarginCallParams, nameof(MarginCallParams))
              .Property(this.PriceAlertParams, nameof(PriceAlertParams))
              .Property(RecipientId, ShouldSerializeRecipientId(), nameof(RecipientId))
              .SecureProperty(SendEmail, ShouldSerializeSendEmail(), nameof(SendEmail));
    }

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  /// <summary>
  /// Reply to the subscribe request, carrying a required subscription id on tag 2; an unassigned id
  /// is written as 0.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};SubscriptionId:{SubscriptionId}")]
  public class ProtoCHSubscribeNotificationRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_SUBSCRIBE_NOTIFICATION_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_SUBSCRIBE_NOTIFICATION_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    [global::ProtoBuf.ProtoMember(2, Name = @"subscriptionId", IsRequired = true)]
    public long SubscriptionId { get; set; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
      => builder.Property(SubscriptionId, nameof(SubscriptionId));

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  /// <summary>
  /// Same shape as the subscribe response: a payload type plus a required subscription id. Only the
  /// payload type constant differs.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};SubscriptionId:{SubscriptionId}")]
  public class ProtoCHUnsubscribeNotificationReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_UNSUBSCRIBE_NOTIFICATION_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_UNSUBSCRIBE_NOTIFICATION_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    [global::ProtoBuf.ProtoMember(2, Name = @"subscriptionId", IsRequired = true)]
    public long SubscriptionId { get; set; }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
      => builder.Property(SubscriptionId, nameof(SubscriptionId));

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  /// <summary>
  /// Carries nothing beyond its payload type and implements no logging interface, so the type alone
  /// is the whole message.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHUnsubscribeNotificationRes : global::ProtoBuf.IExtensible, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_UNSUBSCRIBE_NOTIFICATION_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_UNSUBSCRIBE_NOTIFICATION_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  /// <summary>
  /// List request with no body: tag 1 is omitted unless it was set, so an instance with no assigned
  /// or extension fields encodes to zero bytes.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHNotificationSubscriptionListReq : global::ProtoBuf.IExtensible, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_NOTIFICATION_SUBSCRIPTION_LIST_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_NOTIFICATION_SUBSCRIPTION_LIST_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  /// <summary>
  /// Reply to the list request, returning the subscriptions as a repeated field.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHNotificationSubscriptionListRes : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_NOTIFICATION_SUBSCRIPTION_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_NOTIFICATION_SUBSCRIPTION_LIST_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    /// <summary>
    /// Get-only and created together with the instance, so it is never null. protobuf-net adds
    /// decoded items to this existing list, and an empty list writes nothing for tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"recipientSubscription")]
    public List<ProtoCHNotificationSubscription> RecipientSubscription { get; } = new List<ProtoCHNotificationSubscription>();

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);

    /// <summary>
    /// Logs only the subscription list, passing the LogAll option; the payload type is not logged.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
      => protoLogger.ListProperty(RecipientSubscription, nameof(RecipientSubscription), ListPropertyOptions.LogAll);
  }

  /// <summary>
  /// Event reporting a subscription change: a required action and subscription, plus optional data
  /// and an optional user id. As on the price alert event, the action defaults to
  /// NOTIFICATION_SUBSCRIPTION_CREATED.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("Action:{Action};Data:{Data};PayloadType:{PayloadType};Subscription:{Subscription};UserId:{UserId}")]
  public class ProtoCHNotificationSubscriptionUpdateEvent : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    [global::ProtoBuf.ProtoMember(2, Name = @"action", IsRequired = true)]
    public ProtoCHNotificationSubscriptionUpdateAction Action { get; set; } = ProtoCHNotificationSubscriptionUpdateAction.NOTIFICATION_SUBSCRIPTION_CREATED;

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_NOTIFICATION_SUBSCRIPTION_UPDATE_EVENT)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_NOTIFICATION_SUBSCRIPTION_UPDATE_EVENT; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    [global::ProtoBuf.ProtoMember(3, Name = @"subscription", IsRequired = true)]
    public ProtoCHNotificationSubscription Subscription { get; set; }
    [global::ProtoBuf.ProtoMember(4, Name = @"data")]
    public ProtoCHNotificationData Data { get; set; }

    private long? __pbn__UserId;
    [global::ProtoBuf.ProtoMember(5, Name = @"userId")]
    public long UserId
    {
      // Unset reads as 0; Log passes ShouldSerializeUserId so the builder can see whether tag 5
      // was present.
      get { return __pbn__UserId.GetValueOrDefault(); }
      set { __pbn__UserId = value; }
    }
    public bool ShouldSerializeUserId() => __pbn__UserId != null;
    public void ResetUserId() => __pbn__UserId = null;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    /// <summary>
    /// Data and Subscription are handed to the builder as they are, so either may be null when the
    /// event was built without them.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.Property(Action, nameof(Action))
              .Property(Data, nameof(Data))
              .Property(Subscription, nameof(Subscription))
              .Property(UserId, ShouldSerializeUserId(), nameof(UserId));
    }

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  /// <summary>
  /// Request to change an existing subscription, identified by its required id. Only price alert
  /// parameters can be supplied here; there is no margin call field.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("CustomUserParams:{CustomUserParams};PayloadType:{PayloadType};PriceAlertParams:{PriceAlertParams};SendEmail:{SendEmail};SubscriptionId:{SubscriptionId}")]
  public class ProtoCHUpdateNotificationSubscriptionReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_UPDATE_NOTIFICATION_SUBSCRIPTION_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_UPDATE_NOTIFICATION_SUBSCRIPTION_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    [global::ProtoBuf.ProtoMember(2, Name = @"subscriptionId", IsRequired = true)]
    public long SubscriptionId { get; set; }

    private bool? __pbn__SendEmail;
    [global::ProtoBuf.ProtoMember(3, Name = @"sendEmail")]
    public bool SendEmail
    {
      // Unlike the subscribe request, an unset SendEmail reads as false here and there is no
      // DefaultValue attribute. Check ShouldSerializeSendEmail to tell an omitted flag from an
      // explicit false.
      get { return __pbn__SendEmail.GetValueOrDefault(); }
      set { __pbn__SendEmail = value; }
    }
    public bool ShouldSerializeSendEmail() => __pbn__SendEmail != null;
    public void ResetSendEmail() => __pbn__SendEmail = null;

    private string __pbn__CustomUserParams;
    [global::ProtoBuf.ProtoMember(4, Name = @"customUserParams")]
    [global::System.ComponentModel.DefaultValue("")]
    public string CustomUserParams
    {
      // Same null-versus-empty rule as on the subscribe request: null means the field is omitted,
      // while an empty string is sent.
      get { return __pbn__CustomUserParams ?? ""; }
      set { __pbn__CustomUserParams = value; }
    }
    public bool ShouldSerializeCustomUserParams() => __pbn__CustomUserParams != null;
    public void ResetCustomUserParams() => __pbn__CustomUserParams = null;
    [global::ProtoBuf.ProtoMember(5, Name = @"priceAlertParams")]
    public ProtoCHNotificationPriceAlertParams PriceAlertParams { get; set; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    /// <summary>
    /// Follows the subscribe request's logging pattern: SendEmail again goes through
    /// SecureProperty, and the required SubscriptionId is logged without a presence flag.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.Property(CustomUserParams, ShouldSerializeCustomUserParams(), nameof(CustomUserParams))
              .Property(PriceAlertParams, nameof(PriceAlertParams))
              .SecureProperty(SendEmail, ShouldSerializeSendEmail(), nameof(SendEmail))
              .Property(SubscriptionId, nameof(SubscriptionId));
    }

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  /// <summary>
  /// Acknowledgement that carries only its payload type and has no logging.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHUpdateNotificationSubscriptionRes : global::ProtoBuf.IExtensible, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_UPDATE_NOTIFICATION_SUBSCRIPTION_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_UPDATE_NOTIFICATION_SUBSCRIPTION_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }
}
