/*
 * Declares protobuf-net message contracts that manager clients and the server exchange for token
 * authentication, for collateral-balance queries, changes and reports, and for listing mirroring
 * accounts. Each class is a request or a response. Each carries an optional payloadType tag (field
 * 1) whose getter falls back to the class's own ProtoCHPayloadType constant, and exposes that tag
 * as a uint through IHasPayloadType so it can be read without knowing the concrete class. Every
 * class keeps unknown wire fields in a private extension slot. Most classes also implement
 * ILoggableProtoObject, choosing which properties go to the log builder and which go through
 * SecureProperty.
 */
namespace Core.Protobuf.JavaMirror.Messages
{
  using global::System;
  using global::System.Collections.Generic;
  using pb = global::ProtoBuf;
  using global::Core.Protobuf;
  using global::Core.Protobuf.Common;


  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoJMManagerTokenAuthReq : pb::IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    /// <summary>
    /// Holds wire fields this contract does not declare, so a message read and then re-written
    /// keeps them instead of dropping them. For example, a field 2 sent by a peer is not mapped to
    /// any property here and lands in this slot.
    /// </summary>
    private pb::IExtension __pbn__extensionData;
    /// <summary>
    /// Explicit IExtensible member that protobuf-net calls to reach the extension slot. Passing the
    /// field by ref lets the helper create the store lazily on first write when createIfMissing is
    /// true; with false it may return null.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// TwosComplement encodes the enum as a plain varint. IsRequired = false together with the
    /// DefaultValue below means the tag is only written when ShouldSerializePayloadType reports it
    /// was set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_MANAGER_TOKEN_AUTH_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      // The nullable backing field separates "never set" from "set". An unset instance still
      // reports JM_MANAGER_TOKEN_AUTH_REQ, so dispatch on PayloadType works on a freshly
      // constructed request without assigning it.
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_TOKEN_AUTH_REQ; }
      set { __pbn__PayloadType = value; }
    }
    /// <summary>
    /// protobuf-net looks for ShouldSerialize{Name} by naming convention. Because this checks the
    /// backing field and not the getter, assigning the default constant explicitly still makes the
    /// tag be written.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    /// <summary>
    /// Clears the backing field so the getter returns to its fallback and the tag is left out of
    /// the next serialization.
    /// </summary>
    public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// The three strings use IsRequired = true, so protobuf-net writes them even when they hold
    /// their default value. There is no ShouldSerialize or Reset pair for these properties.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"authToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AuthToken { get; set; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"plantId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlantId { get; set; }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"environment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Environment { get; set; }

    /// <summary>
    /// Explicit interface member that casts the enum to its underlying numeric value. Callers
    /// holding only IHasPayloadType see the same value as PayloadType, including the fallback when
    /// it is unset.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    /// <summary>
    /// AuthToken goes through SecureProperty, unlike Environment and PlantId. The builder calls are
    /// chained because each call returns the builder. The log order does not follow the field
    /// numbers.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) => protoLogger
			.SecureProperty(AuthToken, nameof(AuthToken))
			.Property(Environment, nameof(Environment))
			.Property(PlantId, nameof(PlantId));
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoJMManagerTokenAuthRes : pb::IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    /// <summary>
    /// Same extension slot as the other contracts, so unknown fields survive a read-write round
    /// trip of this response.
    /// </summary>
    private pb::IExtension __pbn__extensionData;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_MANAGER_TOKEN_AUTH_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_TOKEN_AUTH_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Optional nested message with no ShouldSerialize pair, so a null value is not written. The
    /// Obsolete attribute makes any compiled use of this property raise a warning, including the
    /// use in Log below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"manager", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.Obsolete]
    public ProtoCHManager Manager { get; set; }

    /// <summary>
    /// Gives the numeric form of JM_MANAGER_TOKEN_AUTH_RES when the tag was never set.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    /// <summary>
    /// Only Manager is passed to the builder, and it may be null when the response arrived without
    /// field 2.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) => protoLogger.Property(Manager, nameof(Manager));

  }

  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoCHManagerCurrentCollBalanceReq : pb::IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private pb::IExtension __pbn__extensionData;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_CURRENT_COLL_BALANCE_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_CURRENT_COLL_BALANCE_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// The only payload besides the tag. Because it is required, it is written even when it holds
    /// its default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"brokerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BrokerName { get; set; }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    /// <summary>
    /// BrokerName is logged through the plain Property call.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) => protoLogger.Property(BrokerName, nameof(BrokerName));
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoCHManagerCurrentCollBalanceRes : pb::IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private pb::IExtension __pbn__extensionData;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_CURRENT_COLL_BALANCE_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_CURRENT_COLL_BALANCE_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
    private ProtoCHPayloadType? __pbn__PayloadType;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"brokerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BrokerName { get; set; }

    /// <summary>
    /// The *Usd amounts are longs encoded as TwosComplement varints. Negative values therefore
    /// always take the full ten-byte varint length, whereas ZigZag would keep small negatives
    /// short.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"limitCommissionUsd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LimitCommissionUsd { get; set; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"currentCommissionUsd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CurrentCommissionUsd { get; set; }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"stopOutBalanceUsd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long StopOutBalanceUsd { get; set; }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"notificationBalanceUsd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long NotificationBalanceUsd { get; set; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"brokerNotificationEmails", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BrokerNotificationEmails { get; set; }

    /// <summary>
    /// An optional long backed by a nullable field, following the same pattern as PayloadType but
    /// with 0 as the fallback.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"unrealizedFeesDailyUsd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long UnrealizedFeesDailyUsd
    {
      // Returns 0 when the field was absent. A reader of this property alone cannot tell an absent
      // value from an explicit 0; ShouldSerializeUnrealizedFeesDailyUsd can.
      get { return __pbn__UnrealizedFeesDailyUsd ?? default(long); }
      set { __pbn__UnrealizedFeesDailyUsd = value; }
    }
    /// <summary>
    /// True after any assignment, including 0. Example: setting UnrealizedFeesDailyUsd = 0 writes
    /// field 8 with value 0, while never setting it omits field 8 entirely.
    /// </summary>
    public bool ShouldSerializeUnrealizedFeesDailyUsd() => __pbn__UnrealizedFeesDailyUsd != null;
    public void ResetUnrealizedFeesDailyUsd() => __pbn__UnrealizedFeesDailyUsd = default(long?);
    private long? __pbn__UnrealizedFeesDailyUsd;

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    /// <summary>
    /// Unlike the report request, the optional UnrealizedFeesDailyUsd is logged without its
    /// ShouldSerialize flag, so an absent value appears as 0. The email list is logged through
    /// plain Property here, although the email-change request routes the same field through
    /// SecureProperty.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) => protoLogger
			.Property(BrokerName, nameof(BrokerName))
			.Property(LimitCommissionUsd, nameof(LimitCommissionUsd))
			.Property(CurrentCommissionUsd, nameof(CurrentCommissionUsd))
			.Property(StopOutBalanceUsd, nameof(StopOutBalanceUsd))
			.Property(BrokerNotificationEmails, nameof(BrokerNotificationEmails))
			.Property(NotificationBalanceUsd, nameof(NotificationBalanceUsd))
			.Property(UnrealizedFeesDailyUsd, nameof(UnrealizedFeesDailyUsd));

  }

  [global::ProtoBuf.ProtoContract()]
  [System.Diagnostics.DebuggerDisplay("BrokerName:{BrokerName};BrokerNotificationEmails:{BrokerNotificationEmails};PayloadType:{PayloadType}")]
  public partial class ProtoCHManagerChangeCollBalanceEmailsReq : pb::IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private pb::IExtension __pbn__extensionData;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_CHANGE_COLL_BALANCE_EMAILS_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_CHANGE_COLL_BALANCE_EMAILS_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Names the broker whose notification emails are being replaced; written on every
    /// serialization because it is required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"brokerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BrokerName { get; set; }

    /// <summary>
    /// Optional string with an empty-string default. The DefaultValue attribute matches the
    /// getter's fallback.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"brokerNotificationEmails", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string BrokerNotificationEmails
    {
      // Null in the backing field reads as "", so callers never receive null from this getter. To
      // send nothing, use ResetBrokerNotificationEmails rather than assigning null.
      get { return __pbn__BrokerNotificationEmails ?? ""; }
      set { __pbn__BrokerNotificationEmails = value; }
    }
    /// <summary>
    /// Separates "" from unset. Assigning "" makes this true and writes an empty field 3, while a
    /// fresh or reset instance writes no field 3 at all.
    /// </summary>
    public bool ShouldSerializeBrokerNotificationEmails() => __pbn__BrokerNotificationEmails != null;
    public void ResetBrokerNotificationEmails() => __pbn__BrokerNotificationEmails = null;
    private string __pbn__BrokerNotificationEmails;

    /// <summary>
    /// Implemented explicitly, so Log is reachable only through ILoggableProtoObject. The
    /// ShouldSerialize flag is passed along with the value, letting the builder tell an unset list
    /// from an empty one.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
			.Property(BrokerName, nameof(BrokerName))
			.SecureProperty(BrokerNotificationEmails, ShouldSerializeBrokerNotificationEmails(), nameof(BrokerNotificationEmails));

    uint IHasPayloadType.PayloadType => (uint) PayloadType;
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoCHManagerChangeCollBalanceEmailsRes : pb::IExtensible, IHasPayloadType
  {
    /// <summary>
    /// Response contract holding only the payload tag and the extension slot; it does not implement
    /// ILoggableProtoObject.
    /// </summary>
    private pb::IExtension __pbn__extensionData;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_CHANGE_COLL_BALANCE_EMAILS_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_CHANGE_COLL_BALANCE_EMAILS_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Reports CH_MANAGER_CHANGE_COLL_BALANCE_EMAILS_RES numerically when no tag was received.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) PayloadType;
  }

  [global::ProtoBuf.ProtoContract()]
  [System.Diagnostics.DebuggerDisplay("BrokerName:{BrokerName};NotificationBalanceUsd:{NotificationBalanceUsd};PayloadType:{PayloadType}")]
  public partial class ProtoCHManagerChangeCollBalanceNotificationReq : pb::IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private pb::IExtension __pbn__extensionData;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_CHANGE_COLL_BALANCE_NOTIFICATION_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_CHANGE_COLL_BALANCE_NOTIFICATION_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
    private ProtoCHPayloadType? __pbn__PayloadType;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"brokerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BrokerName { get; set; }

    /// <summary>
    /// A required amount, so 0 is written explicitly and not omitted. Negative amounts encode at
    /// full varint length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"notificationBalanceUsd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long NotificationBalanceUsd { get; set; }

    /// <summary>
    /// Routes the amount through SecureProperty, while the report response logs the same field
    /// through plain Property.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
			.Property(BrokerName, nameof(BrokerName))
			.SecureProperty(NotificationBalanceUsd, nameof(NotificationBalanceUsd));

    uint IHasPayloadType.PayloadType => (uint) PayloadType;
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoCHManagerChangeCollBalanceNotificationRes : pb::IExtensible, IHasPayloadType
  {
    /// <summary>
    /// Like the email-change response, this acknowledgement has no payload beyond the tag and is
    /// not loggable.
    /// </summary>
    private pb::IExtension __pbn__extensionData;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_CHANGE_COLL_BALANCE_NOTIFICATION_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_CHANGE_COLL_BALANCE_NOTIFICATION_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
    private ProtoCHPayloadType? __pbn__PayloadType;

    uint IHasPayloadType.PayloadType => (uint) PayloadType;
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoCHManagerCollBalanceReportReq : pb::IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private pb::IExtension __pbn__extensionData;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_COLL_BALANCE_REPORT_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_COLL_BALANCE_REPORT_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
    private ProtoCHPayloadType? __pbn__PayloadType;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"brokerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BrokerName { get; set; }

    /// <summary>
    /// Optional time bounds. Both read as 0 when absent, so use ShouldSerializeFromTimestamp and
    /// ShouldSerializeToTimestamp to tell whether a bound was supplied.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"fromTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long FromTimestamp
    {
      get { return __pbn__FromTimestamp ?? default(long); }
      set { __pbn__FromTimestamp = value; }
    }
    /// <summary>
    /// Tracks whether the bound was assigned. Calling ResetFromTimestamp after setting it removes
    /// field 3 from the next serialization.
    /// </summary>
    public bool ShouldSerializeFromTimestamp() => __pbn__FromTimestamp != null;
    public void ResetFromTimestamp() => __pbn__FromTimestamp = default(long?);
    private long? __pbn__FromTimestamp;

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"toTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long ToTimestamp
    {
      get { return __pbn__ToTimestamp ?? default(long); }
      set { __pbn__ToTimestamp = value; }
    }
    public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
    public void ResetToTimestamp() => __pbn__ToTimestamp = default(long?);
    private long? __pbn__ToTimestamp;

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    /// <summary>
    /// Each bound is logged together with its presence flag, so a missing bound can be told apart
    /// from an explicit 0.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) => protoLogger
      .Property(BrokerName, nameof(BrokerName))
    .Property(FromTimestamp, ShouldSerializeFromTimestamp(), nameof(FromTimestamp))
    .Property(ToTimestamp, ShouldSerializeToTimestamp(), nameof(ToTimestamp));

  }

  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoCHManagerCollBalanceReportRes : pb::IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private pb::IExtension __pbn__extensionData;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_COLL_BALANCE_REPORT_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_COLL_BALANCE_REPORT_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
    private ProtoCHPayloadType? __pbn__PayloadType;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"brokerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BrokerName { get; set; }

    /// <summary>
    /// In the response both bounds are required plain longs, unlike the optional ones in the
    /// request, so they are always written even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"fromTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long FromTimestamp { get; set; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"toTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long ToTimestamp { get; set; }

    /// <summary>
    /// The four stats blocks share the ProtoCHManagerMirroringStats type and differ only by field
    /// number (5 to 8). Swapping these numbers would silently exchange the blocks on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"ownProvidersStats", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoCHManagerMirroringStats OwnProvidersStats { get; set; }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"ownFollowersStats", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoCHManagerMirroringStats OwnFollowersStats { get; set; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"otherProvidersStats", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoCHManagerMirroringStats OtherProvidersStats { get; set; }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"otherFollowersStats", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ProtoCHManagerMirroringStats OtherFollowersStats { get; set; }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    /// <summary>
    /// The stats blocks are passed as whole objects and may be null if a sender omitted them.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) => protoLogger
			.Property(BrokerName, nameof(BrokerName))
			.Property(FromTimestamp, nameof(FromTimestamp))
			.Property(ToTimestamp, nameof(ToTimestamp))
			.Property(OwnFollowersStats, nameof(OwnFollowersStats))
			.Property(OwnProvidersStats, nameof(OwnProvidersStats))
			.Property(OtherFollowersStats, nameof(OtherFollowersStats))
			.Property(OtherProvidersStats, nameof(OtherProvidersStats));
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class ProtoCHManagerGetMirroringAccountsListReq : pb::IExtensible, IHasPayloadType
  {
    private pb::IExtension __pbn__extensionData;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// The request carries nothing but its tag, so a default-constructed instance is a complete
    /// request.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_GET_MIRRORING_ACCOUNTS_LIST_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_GET_MIRRORING_ACCOUNTS_LIST_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Reports CH_MANAGER_GET_MIRRORING_ACCOUNTS_LIST_REQ numerically when the tag was not set.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) PayloadType;
  }

  [global::ProtoBuf.ProtoContract()]
  [System.Diagnostics.DebuggerDisplay("MirroringAccount:{MirroringAccount};PayloadType:{PayloadType}")]
  public partial class ProtoCHManagerGetMirroringAccountsListRes : pb::IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private pb::IExtension __pbn__extensionData;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_MANAGER_GET_MIRRORING_ACCOUNTS_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_GET_MIRRORING_ACCOUNTS_LIST_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = default(ProtoCHPayloadType?);
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// A repeated field with a get-only list created at construction, so it is never null.
    /// protobuf-net fills the existing list during deserialization, and an empty list writes no
    /// field 2 entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"mirroringAccount")]
    public List<ProtoCHManagerMirroringAccount> MirroringAccount { get; } = new List<ProtoCHManagerMirroringAccount>();

    /// <summary>
    /// Uses ListProperty so the builder receives the whole collection at once, rather than one
    /// Property call per account.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.ListProperty(MirroringAccount, nameof(MirroringAccount));

    uint IHasPayloadType.PayloadType => (uint) PayloadType;
  }
}
