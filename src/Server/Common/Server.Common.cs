/*
 * Defines protobuf-net message contracts for server request, response and event payloads: a
 * manager lookup reply, create/update/delete and list messages for trade notification profiles, a
 * light trader list query, conversion fee statistics, and trendbar insertion. Every class reserves
 * tag 1 for a payload type that falls back to a constant fixed per class, so a receiver that
 * dispatches on the type code gets the right value even when tag 1 never went over the wire. Every
 * class keeps unknown fields in a lazily created extension object. All but the profile list
 * request also write their fields into a shared log builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
namespace Core.Protobuf.Server.Common
{
  /// <summary>
  /// Response message carrying one manager record under tag 2, next to the payload type under tag
  /// 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("Manager:{Manager};PayloadType:{PayloadType}")]
  public class ProtoManagerByIdRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    /// <summary>
    /// Stays null until protobuf-net asks for it with createIfMissing set. It then holds fields
    /// whose tags this class does not declare, so they can be written back out when the message is
    /// serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// Backed by a nullable field so the class can tell "never set" from "set to the default".
    /// Protobuf-net decides whether to emit tag 1 through ShouldSerializePayloadType below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_BY_ID_RES)]
    public ProtoCSPayloadType PayloadType
    {
      // With nothing assigned or received the backing field is null, so reading the property on a
      // new instance still gives PROTO_MANAGER_BY_ID_RES.
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_BY_ID_RES;
      set => __pbn__PayloadType = value;
    }
    /// <summary>
    /// Protobuf-net picks up this ShouldSerialize naming pattern. A freshly built message therefore
    /// omits tag 1, and the receiving side recovers the same constant through the getter's
    /// fallback.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    /// <summary>
    /// Clears an explicit or deserialized value. The getter then reports the class constant again
    /// and tag 1 is no longer written.
    /// </summary>
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    /// <summary>
    /// IsRequired makes protobuf-net treat the field as required rather than skipping it as a
    /// default value.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"manager", IsRequired = true)]
    public ProtoManager Manager { get; set; }
    /// <summary>
    /// Logs only Manager. The payload type is left out of the log output, as it is in every Log
    /// method here.
    /// </summary>
    void ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder) { builder.Property(Manager, nameof(Manager)); }

    /// <summary>
    /// Passes the field by ref so the extension object that Extensible creates on demand is stored
    /// on this instance and reused on later calls.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    /// <summary>
    /// Exposes the enum as a raw uint for code that handles messages generically. The checked
    /// conversion throws OverflowException on a negative value instead of wrapping it to a large
    /// number.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Request that applies one CRUD operation to a trade notification profile sent in full.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};TradeNotificationProfile:{TradeNotificationProfile}")]
  public class ProtoCrudTradeNotificationProfileReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// Operation is declared before PayloadType but has tag 2. Protobuf-net orders fields by tag,
    /// not by declaration. A request built without assigning Operation carries PROTO_CREATE.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"operation", IsRequired = true)]
    public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CRUD_TRADE_NOTIFICATION_PROFILE_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      // Same fallback scheme as the other messages, with this class's own constant.
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_TRADE_NOTIFICATION_PROFILE_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    /// <summary>
    /// The whole profile travels with every operation, including ones that only need to identify
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"tradeNotificationProfile", IsRequired = true)]
    public ProtoTradeNotificationProfile TradeNotificationProfile { get; set; }
    /// <summary>
    /// The builder calls are chained, so the log shows Operation first and the profile second.
    /// </summary>
    void ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder) { builder.Property(Operation, nameof(Operation)).Property(TradeNotificationProfile, nameof(TradeNotificationProfile)); }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    /// <summary>
    /// Checked conversion, so a negative enum value throws rather than wrapping.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Reply to the CRUD request. It echoes the operation and returns only the profile's numeric id,
  /// not the profile itself.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};TradeNotificationProfileId:{TradeNotificationProfileId}")]
  public class ProtoCrudTradeNotificationProfileRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"operation", IsRequired = true)]
    public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CRUD_TRADE_NOTIFICATION_PROFILE_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_TRADE_NOTIFICATION_PROFILE_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Required long. An instance whose id was never assigned reports and writes 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"tradeNotificationProfileId", IsRequired = true)]
    public long TradeNotificationProfileId { get; set; }
    /// <summary>
    /// Logs the operation and the id in that order.
    /// </summary>
    void ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder) { builder.Property(Operation, nameof(Operation)).Property(TradeNotificationProfileId, nameof(TradeNotificationProfileId)); }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Same shape as the CRUD request, a profile plus an operation. Only the payload type fallback
  /// constant tells the two apart when they are handled generically.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};TradeNotificationProfile:{TradeNotificationProfile}")]
  public class ProtoTradeNotificationProfileChangedEvent : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"operation", IsRequired = true)]
    public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CRUD_TRADE_NOTIFICATION_PROFILE_CHANGED_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
      // Falls back to the changed-event constant, so a default instance is never reported under
      // the request's type code.
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_TRADE_NOTIFICATION_PROFILE_CHANGED_EVENT;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"tradeNotificationProfile", IsRequired = true)]
    public ProtoTradeNotificationProfile TradeNotificationProfile { get; set; }
    void ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder) { builder.Property(Operation, nameof(Operation)).Property(TradeNotificationProfile, nameof(TradeNotificationProfile)); }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Carries no data beyond the payload type. It is the only class here without
  /// ILoggableProtoObject or a debugger display.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class ProtoTradeNotificationProfileListReq : global::ProtoBuf.IExtensible, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CRUD_TRADE_NOTIFICATION_PROFILE_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      // Reports the list request constant when tag 1 is absent on the wire.
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_TRADE_NOTIFICATION_PROFILE_LIST_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Reply that returns zero or more trade notification profiles.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};TradeNotificationProfile:{TradeNotificationProfile}")]
  public class ProtoTradeNotificationProfileListRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// The list is get-only and created with the object, so it is never null. Protobuf-net adds
    /// deserialized items into it. An empty list writes nothing under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"tradeNotificationProfile")]
    public global::System.Collections.Generic.List<ProtoTradeNotificationProfile> TradeNotificationProfile { get; } = new global::System.Collections.Generic.List<ProtoTradeNotificationProfile>();

    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_CRUD_TRADE_NOTIFICATION_PROFILE_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_TRADE_NOTIFICATION_PROFILE_LIST_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;
    /// <summary>
    /// ListProperty takes the whole collection, so the log builder decides how the entries are
    /// shown.
    /// </summary>
    void ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder) { builder.ListProperty(TradeNotificationProfile, nameof(TradeNotificationProfile)); }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Query for light trader records in a timestamp range, optionally narrowed to one group.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("FromTimestamp:{FromTimestamp};GroupId:{GroupId};PayloadType:{PayloadType};ToTimestamp:{ToTimestamp}")]
  public class ProtoManagerLightTraderListReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_LIGHT_TRADER_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_LIGHT_TRADER_LIST_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Required timestamp field, logged through TimestampProperty rather than as a plain number.
    /// Nothing here checks that it is not later than ToTimestamp.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"fromTimestamp", IsRequired = true)]
    public long FromTimestamp { get; set; }

    /// <summary>
    /// Required end of the range, logged the same way as FromTimestamp.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"toTimestamp", IsRequired = true)]
    public long ToTimestamp { get; set; }

    /// <summary>
    /// Optional field. Its presence is tracked separately from its value, so a group id of 0 can
    /// still be sent on purpose.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"groupId")]
    public long GroupId
    {
      // Reads as 0 when unset. Use ShouldSerializeGroupId to tell that apart from an explicit 0.
      get => __pbn__GroupId ?? default;
      set => __pbn__GroupId = value;
    }
    /// <summary>
    /// True after any assignment, including GroupId = 0. Protobuf-net writes tag 4 only in that
    /// case.
    /// </summary>
    public bool ShouldSerializeGroupId() => __pbn__GroupId != null;
    /// <summary>
    /// Puts GroupId back into the unset state, so tag 4 is omitted and the getter returns 0.
    /// </summary>
    public void ResetGroupId() => __pbn__GroupId = null;
    private long? __pbn__GroupId;
    /// <summary>
    /// Passes the presence flag alongside GroupId. For example, with GroupId never set the builder
    /// gets (0, false), and after GroupId = 0 it gets (0, true), so the builder can distinguish a
    /// missing group from group zero.
    /// </summary>
    void ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder) { builder.TimestampProperty(FromTimestamp, nameof(FromTimestamp)).Property(GroupId, ShouldSerializeGroupId(), nameof(GroupId)).TimestampProperty(ToTimestamp, nameof(ToTimestamp)); }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Reply holding a batch of light trader records and a flag under tag 3.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("HasMore:{HasMore};PayloadType:{PayloadType};Trader:{Trader}")]
  public class ProtoManagerLightTraderListRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// Required bool, so false is still sent explicitly rather than left to the receiver's default.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"hasMore", IsRequired = true)]
    public bool HasMore { get; set; }

    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"trader")]
    public global::System.Collections.Generic.List<ProtoManagerLightTrader> Trader { get; } = new global::System.Collections.Generic.List<ProtoManagerLightTrader>();

    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_LIGHT_TRADER_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_LIGHT_TRADER_LIST_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;
    /// <summary>
    /// Logs the flag before the trader list.
    /// </summary>
    void ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder) { builder.Property(HasMore, nameof(HasMore)).ListProperty(Trader, nameof(Trader)); }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Request carrying a single int rate under tag 2.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};PnlConversionFeeRate:{PnlConversionFeeRate}")]
  public class ProtoManagerConversionFeeStatsReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_CONVERSION_FEE_STATS_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_CONVERSION_FEE_STATS_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Plain required int with no range check. An unassigned instance sends 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"pnlConversionFeeRate", IsRequired = true)]
    public int PnlConversionFeeRate { get; set; }
    void ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder) { builder.Property(PnlConversionFeeRate, nameof(PnlConversionFeeRate)); }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Reply carrying one long total under tag 2.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};TotalPnlConversionFee:{TotalPnlConversionFee}")]
  public class ProtoManagerConversionFeeStatsRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_CONVERSION_FEE_STATS_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_CONVERSION_FEE_STATS_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Long, while the request's rate is int. An unassigned instance sends 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"totalPnlConversionFee", IsRequired = true)]
    public long TotalPnlConversionFee { get; set; }
    void ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder) { builder.Property(TotalPnlConversionFee, nameof(TotalPnlConversionFee)); }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Request to insert trendbars for one symbol and timeframe. The bars themselves go in a repeated
  /// field.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};SymbolId:{SymbolId};Timeframe:{Timeframe};Trendbar:{Trendbar}")]
  public class ProtoInsertTrendbarReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_INSERT_TRENDBAR_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_INSERT_TRENDBAR_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Required symbol id, applied to every bar in the Trendbar list.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"symbolId", IsRequired = true)]
    public long SymbolId { get; set; }

    /// <summary>
    /// Defaults to ProtoTimeframe.M_1 when not assigned. Being required, it is written either way.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"timeframe", IsRequired = true)]
    public ProtoTimeframe Timeframe { get; set; } = ProtoTimeframe.M_1;

    /// <summary>
    /// Get-only list created up front. A request with no bars sends no tag 4 entries.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"trendbar")]
    public global::System.Collections.Generic.List<ProtoInsertTrendbar> Trendbar { get; } = new global::System.Collections.Generic.List<ProtoInsertTrendbar>();
    /// <summary>
    /// Logs symbol, timeframe and then the bar list, in that order.
    /// </summary>
    void ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder) { builder.Property(SymbolId, nameof(SymbolId)).Property(Timeframe, nameof(Timeframe)).ListProperty(Trendbar, nameof(Trendbar)); }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

  /// <summary>
  /// Reply to trendbar insertion. Its only payload is a list of error entries.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("Error:{Error};PayloadType:{PayloadType}")]
  public class ProtoInsertTrendbarRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// Never null. Deserialized entries are added to this instance. An empty list writes nothing
    /// under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"error")]
    public global::System.Collections.Generic.List<ProtoInsertTrendbarError> Error { get; } = new global::System.Collections.Generic.List<ProtoInsertTrendbarError>();

    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_INSERT_TRENDBAR_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_INSERT_TRENDBAR_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;
    /// <summary>
    /// Logs only the error list.
    /// </summary>
    void ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder) { builder.ListProperty(Error, nameof(Error)); }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    /// <summary>
    /// Checked conversion of the enum to uint, as in the other messages.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }

}
