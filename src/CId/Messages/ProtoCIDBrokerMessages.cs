/*
 * Defines protobuf-net message contracts for broker token authentication, one-time tokens for
 * actions, in-app ribbon lookup, broker partner id lookup and an in-app rules-changed event. Every
 * class keeps its payload type in field 1 as a nullable backing value whose getter falls back to
 * that class's own enum member, so a new instance already reports the right type. Optional strings
 * follow the same pattern: a nullable backing field, a getter that returns "" when unset, and
 * ShouldSerialize/Reset methods that protobuf-net uses to decide whether to write the field.
 * Classes that implement ILoggableProtoObject pass their fields to an IProtoLogBuilder and send
 * token fields through SecureProperty. IHasPayloadType exposes the enum as a uint through a
 * checked conversion.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
  /// <summary>
  /// Request that authenticates with a one-time token. OneTimeToken and BrokerName are required
  /// fields 2 and 3. ClientAgent, AppName and DeviceName are optional fields 4 to 6.
  /// </summary>
  [ProtoBuf.ProtoContract()]
  [DebuggerDisplay("AppName:{AppName};BrokerName:{BrokerName};ClientAgent:{ClientAgent};DeviceName:{DeviceName};OneTimeToken:{OneTimeToken};PayloadType:{PayloadType}")]
  public class ProtoCIDBrokerOneTimeTokenAuthCtidReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    /// <summary>
    /// Holds wire fields that this contract does not declare, so unknown data can be kept through a
    /// read and write. Extensible.GetExtensionObject only allocates the store when createIfMissing
    /// is true.
    /// </summary>
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// The getter never returns an unset value: while the backing field is null it yields
    /// CID_BROKER_ONE_TIME_TOKEN_AUTHCTID_REQ. Because ShouldSerializePayloadType is then false,
    /// the field is omitted on the wire, and the reader's getter produces the same default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_BROKER_ONE_TIME_TOKEN_AUTHCTID_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_BROKER_ONE_TIME_TOKEN_AUTHCTID_REQ; }
      set { __pbn__PayloadType = value; }
    }
    /// <summary>
    /// protobuf-net checks this by naming convention before it writes field 1. It becomes true as
    /// soon as any value is assigned, even the default enum member, so assigning the default still
    /// puts the field on the wire.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    /// <summary>
    /// Clears the backing value, so the getter falls back to the default and the field is again
    /// left out of serialization.
    /// </summary>
    public void ResetPayloadType() => __pbn__PayloadType = null;
    /// <summary>
    /// Nullable so that "never set" can be told apart from "set to the default value"; the
    /// ShouldSerialize/Reset pair depends on that difference.
    /// </summary>
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Required and backed by a plain auto-property, so there is no fallback. An instance that was
    /// never assigned reads as null, unlike the optional strings below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"oneTimeToken")]
    public string OneTimeToken { get; set; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"brokerName")]
    public string BrokerName { get; set; }

    /// <summary>
    /// Optional. The getter turns an unset value into "", so callers reading ClientAgent cannot
    /// tell absent from empty without calling ShouldSerializeClientAgent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"clientAgent")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClientAgent
    {
      get { return __pbn__ClientAgent ?? ""; }
      set { __pbn__ClientAgent = value; }
    }
    /// <summary>
    /// Presence is based on the backing field, not on content. After ClientAgent = "" this returns
    /// true and an empty field 4 is written. After ResetClientAgent() it returns false and field 4
    /// is omitted.
    /// </summary>
    public bool ShouldSerializeClientAgent() => __pbn__ClientAgent != null;
    public void ResetClientAgent() => __pbn__ClientAgent = null;
    private string __pbn__ClientAgent;

    /// <summary>
    /// Optional field 5. It follows the same null-backed pattern as ClientAgent: reads give "" when
    /// unset, and presence is tracked separately.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"appName")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AppName
    {
      get { return __pbn__AppName ?? ""; }
      set { __pbn__AppName = value; }
    }
    public bool ShouldSerializeAppName() => __pbn__AppName != null;
    public void ResetAppName() => __pbn__AppName = null;
    private string __pbn__AppName;

    /// <summary>
    /// Optional field 6. It uses the same null-backed pattern, so DeviceName is "" until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"deviceName")]
    [global::System.ComponentModel.DefaultValue("")]
    public string DeviceName
    {
      get { return __pbn__DeviceName ?? ""; }
      set { __pbn__DeviceName = value; }
    }
    public bool ShouldSerializeDeviceName() => __pbn__DeviceName != null;
    public void ResetDeviceName() => __pbn__DeviceName = null;
    private string __pbn__DeviceName;
    /// <summary>
    /// Each optional property is passed with its ShouldSerialize flag, so the builder receives both
    /// the value and whether it was set. BrokerName is required and has no flag. OneTimeToken goes
    /// through SecureProperty rather than Property&lt;string&gt;.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
      .Property<string>(AppName, ShouldSerializeAppName(), nameof(AppName))
      .Property<string>(BrokerName, nameof(BrokerName))
      .Property<string>(ClientAgent, ShouldSerializeClientAgent(), nameof(ClientAgent))
      .Property<string>(DeviceName, ShouldSerializeDeviceName(), nameof(DeviceName))
      .SecureProperty(OneTimeToken, nameof(OneTimeToken))
    ;
    /// <summary>
    /// The checked conversion throws OverflowException instead of wrapping when the enum's
    /// underlying value is negative. For example, a value of -1 would fail rather than become
    /// 4294967295.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Reply to the one-time-token authentication request. Profile and ReconnectToken are required
  /// fields 2 and 3, and InappToken is optional field 4.
  /// </summary>
  [ProtoBuf.ProtoContract()]
  [DebuggerDisplay("InappToken:{InappToken};PayloadType:{PayloadType};Profile:{Profile};ReconnectToken:{ReconnectToken}")]
  public class ProtoCIDBrokerOneTimeTokenAuthCtidRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_BROKER_ONE_TIME_TOKEN_AUTHCTID_RES)]
    public ProtoCHPayloadType PayloadType
    {
      // Falls back to CID_BROKER_ONE_TIME_TOKEN_AUTHCTID_RES while unset. That default is what
      // separates this reply from the broker-token reply, whose field layout is the same.
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_BROKER_ONE_TIME_TOKEN_AUTHCTID_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// A required nested message with no fallback, so an unassigned instance holds null here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"profile")]
    public ProtoCHCtidProfile Profile { get; set; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"reconnectToken")]
    public string ReconnectToken { get; set; }

    /// <summary>
    /// Optional. The getter yields "" when the backing field is null, and presence is reported by
    /// ShouldSerializeInappToken.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"inappToken")]
    [global::System.ComponentModel.DefaultValue("")]
    public string InappToken
    {
      get { return __pbn__InappToken ?? ""; }
      set { __pbn__InappToken = value; }
    }
    public bool ShouldSerializeInappToken() => __pbn__InappToken != null;
    public void ResetInappToken() => __pbn__InappToken = null;
    private string __pbn__InappToken;
    /// <summary>
    /// Both tokens go through SecureProperty. Only InappToken passes a presence flag, because
    /// ReconnectToken is required. Profile is handed to the builder as a nested value.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
      .SecureProperty(InappToken, ShouldSerializeInappToken(), nameof(InappToken))
      .Property<ProtoCHCtidProfile>(Profile, nameof(Profile))
      .SecureProperty(ReconnectToken, nameof(ReconnectToken))
    ;
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Request that authenticates with a broker token. Its layout matches the one-time-token request
  /// except that field 2 holds BrokerToken, and its own payload type default is what tells the two
  /// apart.
  /// </summary>
  [ProtoBuf.ProtoContract()]
  [DebuggerDisplay("AppName:{AppName};BrokerName:{BrokerName};BrokerToken:{BrokerToken};ClientAgent:{ClientAgent};DeviceName:{DeviceName};PayloadType:{PayloadType}")]
  public class ProtoCIDBrokerTokenAuthCtidReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_BROKER_TOKEN_AUTHCTID_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      // Defaults to CID_BROKER_TOKEN_AUTHCTID_REQ while unset, and the field is then left out of
      // the output.
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_BROKER_TOKEN_AUTHCTID_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Required, with no fallback: it reads as null until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"brokerToken")]
    public string BrokerToken { get; set; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"brokerName")]
    public string BrokerName { get; set; }

    /// <summary>
    /// Optional field 4, "" when unset. Assigning "" still counts as present for serialization.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"clientAgent")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClientAgent
    {
      get { return __pbn__ClientAgent ?? ""; }
      set { __pbn__ClientAgent = value; }
    }
    public bool ShouldSerializeClientAgent() => __pbn__ClientAgent != null;
    public void ResetClientAgent() => __pbn__ClientAgent = null;
    private string __pbn__ClientAgent;

    /// <summary>
    /// Optional field 5, following the same null-backed, "" on read pattern.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"appName")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AppName
    {
      get { return __pbn__AppName ?? ""; }
      set { __pbn__AppName = value; }
    }
    public bool ShouldSerializeAppName() => __pbn__AppName != null;
    public void ResetAppName() => __pbn__AppName = null;
    private string __pbn__AppName;

    /// <summary>
    /// Optional field 6, following the same null-backed, "" on read pattern.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"deviceName")]
    [global::System.ComponentModel.DefaultValue("")]
    public string DeviceName
    {
      get { return __pbn__DeviceName ?? ""; }
      set { __pbn__DeviceName = value; }
    }
    public bool ShouldSerializeDeviceName() => __pbn__DeviceName != null;
    public void ResetDeviceName() => __pbn__DeviceName = null;
    private string __pbn__DeviceName;
    /// <summary>
    /// BrokerToken is the only field sent through SecureProperty here. The optional strings carry
    /// their presence flags, and BrokerName, being required, does not.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
      .Property<string>(AppName, ShouldSerializeAppName(), nameof(AppName))
      .Property<string>(BrokerName, nameof(BrokerName))
      .SecureProperty(BrokerToken, nameof(BrokerToken))
      .Property<string>(ClientAgent, ShouldSerializeClientAgent(), nameof(ClientAgent))
      .Property<string>(DeviceName, ShouldSerializeDeviceName(), nameof(DeviceName))
    ;
    /// <summary>
    /// Checked conversion, as in the other messages: a negative enum value throws instead of
    /// producing a large unsigned number.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Reply to the broker-token authentication request. Its fields match the one-time-token reply,
  /// and only the payload type default differs.
  /// </summary>
  [ProtoBuf.ProtoContract()]
  [DebuggerDisplay("InappToken:{InappToken};PayloadType:{PayloadType};Profile:{Profile};ReconnectToken:{ReconnectToken}")]
  public class ProtoCIDBrokerTokenAuthCtidRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_BROKER_TOKEN_AUTHCTID_RES)]
    public ProtoCHPayloadType PayloadType
    {
      // Falls back to CID_BROKER_TOKEN_AUTHCTID_RES while unset.
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_BROKER_TOKEN_AUTHCTID_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Required nested profile. It stays null until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"profile")]
    public ProtoCHCtidProfile Profile { get; set; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"reconnectToken")]
    public string ReconnectToken { get; set; }

    /// <summary>
    /// Optional. It reads as "" when absent, and ShouldSerializeInappToken reports whether it was
    /// set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"inappToken")]
    [global::System.ComponentModel.DefaultValue("")]
    public string InappToken
    {
      get { return __pbn__InappToken ?? ""; }
      set { __pbn__InappToken = value; }
    }
    public bool ShouldSerializeInappToken() => __pbn__InappToken != null;
    public void ResetInappToken() => __pbn__InappToken = null;
    private string __pbn__InappToken;
    /// <summary>
    /// Both tokens go through SecureProperty, and only the optional InappToken carries a presence
    /// flag.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
      .SecureProperty(InappToken, ShouldSerializeInappToken(), nameof(InappToken))
      .Property<ProtoCHCtidProfile>(Profile, nameof(Profile))
      .SecureProperty(ReconnectToken, nameof(ReconnectToken))
    ;
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Event message whose only declared field is the payload type. It does not implement
  /// ILoggableProtoObject, so it has no Log method.
  /// </summary>
  [ProtoBuf.ProtoContract()]
  public class ProtoCIDInAppRulesChangedEvent : IExtensible, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_IN_APP_RULES_CHANGED_EVENT)]
    public ProtoCHPayloadType PayloadType
    {
      // When PayloadType was never assigned, ShouldSerializePayloadType is false and field 1 is
      // omitted. The serialized body then holds no declared fields, and a reader still gets
      // CID_IN_APP_RULES_CHANGED_EVENT from the getter.
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_IN_APP_RULES_CHANGED_EVENT; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Request for the in-app ribbon of one account, identified by CtidTraderAccountId.
  /// </summary>
  [ProtoBuf.ProtoContract()]
  [DebuggerDisplay("CtidTraderAccountId:{CtidTraderAccountId};PayloadType:{PayloadType}")]
  public class ProtoCIDGetInAppRibbonReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_IN_APP_RIBBON_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_IN_APP_RIBBON_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Required long. It is written even when it is 0, because IsRequired stops protobuf-net from
    /// treating 0 as an omittable default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ctidTraderAccountId")]
    public long CtidTraderAccountId { get; set; }
    /// <summary>
    /// Logs the account id with Property&lt;long&gt; and no presence flag, since the field is
    /// required.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
      .Property<long>(CtidTraderAccountId, nameof(CtidTraderAccountId))
    ;
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Reply carrying the ribbon text in optional field 2.
  /// </summary>
  [ProtoBuf.ProtoContract()]
  [DebuggerDisplay("PayloadType:{PayloadType};Ribbon:{Ribbon}")]
  public class ProtoCIDGetInAppRibbonRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_IN_APP_RIBBON_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_IN_APP_RIBBON_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Returns "" when the backing field is null, so an absent ribbon and an empty one read the
    /// same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ribbon")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Ribbon
    {
      get { return __pbn__Ribbon ?? ""; }
      set { __pbn__Ribbon = value; }
    }
    /// <summary>
    /// This is the only way to tell whether field 2 was actually present in the message.
    /// </summary>
    public bool ShouldSerializeRibbon() => __pbn__Ribbon != null;
    public void ResetRibbon() => __pbn__Ribbon = null;
    private string __pbn__Ribbon;
    /// <summary>
    /// Passes the presence flag along with the value, so the builder can tell an absent ribbon from
    /// an empty one.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
      .Property<string>(Ribbon, ShouldSerializeRibbon(), nameof(Ribbon))
    ;
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Asks for a one-time token for an action. BrokerName is required field 2, and InappToken is
  /// optional field 3.
  /// </summary>
  [ProtoBuf.ProtoContract()]
  [DebuggerDisplay("BrokerName:{BrokerName};InappToken:{InappToken};PayloadType:{PayloadType}")]
  public class ProtoCIDBrokerOneTimeTokenForActionReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_BROKER_ONE_TIME_TOKEN_FOR_ACTION_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_BROKER_ONE_TIME_TOKEN_FOR_ACTION_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"brokerName")]
    public string BrokerName { get; set; }

    /// <summary>
    /// Optional. It reads as "" when unset, and assigning "" still marks it present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"inappToken")]
    [global::System.ComponentModel.DefaultValue("")]
    public string InappToken
    {
      get { return __pbn__InappToken ?? ""; }
      set { __pbn__InappToken = value; }
    }
    public bool ShouldSerializeInappToken() => __pbn__InappToken != null;
    public void ResetInappToken() => __pbn__InappToken = null;
    private string __pbn__InappToken;
    /// <summary>
    /// BrokerName is logged as plain required text. InappToken goes through SecureProperty together
    /// with its presence flag.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
      .Property<string>(BrokerName, nameof(BrokerName))
      .SecureProperty(InappToken, ShouldSerializeInappToken(), nameof(InappToken))
    ;
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Reply returning the one-time token for an action as required field 2.
  /// </summary>
  [ProtoBuf.ProtoContract()]
  [DebuggerDisplay("OneTimeToken:{OneTimeToken};PayloadType:{PayloadType}")]
  public class ProtoCIDBrokerOneTimeTokenForActionRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_BROKER_ONE_TIME_TOKEN_FOR_ACTION_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_BROKER_ONE_TIME_TOKEN_FOR_ACTION_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Required with no fallback, so it reads as null until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"oneTimeToken")]
    public string OneTimeToken { get; set; }
    /// <summary>
    /// The token goes only through SecureProperty, and no presence flag is given because the field
    /// is required.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
      .SecureProperty(OneTimeToken, nameof(OneTimeToken))
    ;
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Request for the broker partner id linked to CtidTraderAccountId.
  /// </summary>
  [ProtoBuf.ProtoContract()]
  [DebuggerDisplay("CtidTraderAccountId:{CtidTraderAccountId};PayloadType:{PayloadType}")]
  public class ProtoCIDGetBrokerPartnerIdReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_BROKER_PARTNER_ID_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_BROKER_PARTNER_ID_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Required long. A value of 0 is still written, because IsRequired overrides default-value
    /// skipping.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ctidTraderAccountId")]
    public long CtidTraderAccountId { get; set; }
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
      .Property<long>(CtidTraderAccountId, nameof(CtidTraderAccountId))
    ;
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Reply carrying the partner id as optional field 2.
  /// </summary>
  [ProtoBuf.ProtoContract()]
  [DebuggerDisplay("PartnerId:{PartnerId};PayloadType:{PayloadType}")]
  public class ProtoCIDGetBrokerPartnerIdRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CID_GET_BROKER_PARTNER_ID_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_BROKER_PARTNER_ID_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Returns "" while unset. Callers that need to tell "no partner id" from an empty one must
    /// check ShouldSerializePartnerId.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"partnerId")]
    [global::System.ComponentModel.DefaultValue("")]
    public string PartnerId
    {
      get { return __pbn__PartnerId ?? ""; }
      set { __pbn__PartnerId = value; }
    }
    public bool ShouldSerializePartnerId() => __pbn__PartnerId != null;
    public void ResetPartnerId() => __pbn__PartnerId = null;
    private string __pbn__PartnerId;
    /// <summary>
    /// Passes the presence flag so the builder receives both the value and whether it was sent.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
      .Property<string>(PartnerId, ShouldSerializePartnerId(), nameof(PartnerId))
    ;
    /// <summary>
    /// Checked conversion: a negative enum value throws OverflowException instead of wrapping to a
    /// large uint.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }
}
