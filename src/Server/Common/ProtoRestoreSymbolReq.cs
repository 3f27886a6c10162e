/*
 * Defines protobuf-net message contracts for several request, response and event messages:
 * restoring a symbol, listing light swap and dividend profiles, fetching one profile by id,
 * listing trendbars, and fetching a manager by id. Every class stores its payload type in field 1
 * behind a nullable backing field whose getter falls back to a class-specific constant. Each class
 * exposes that value as a uint through IHasPayloadType and keeps unknown wire fields in its own
 * extension object. Classes that implement ILoggableProtoObject write their data properties by
 * name into a log builder. The classes share no state, and no call order is needed beyond setting
 * properties before serialising.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Numerics;
using System.Buffers;

namespace Core.Protobuf.Server.Common
{
  /// <summary>
  /// The debugger view shows every property of the request, PayloadType included, in alphabetical
  /// order. Log uses the same order but leaves out PayloadType.
  /// </summary>
  [DebuggerDisplay("DefaultCommissionProfileId:{DefaultCommissionProfileId};DefaultExecutionProfileId:{DefaultExecutionProfileId};DefaultGSLScheduleId:{DefaultGSLScheduleId};DefaultLeverageId:{DefaultLeverageId};DefaultProtectionProfileId:{DefaultProtectionProfileId};DefaultSwapFreeProfileId:{DefaultSwapFreeProfileId};DefaultTradeNotificationProfileId:{DefaultTradeNotificationProfileId};DefaultVolumeProfileId:{DefaultVolumeProfileId};HolidayProfileId:{HolidayProfileId};Name:{Name};PayloadType:{PayloadType};PriceLiquidityFeedId:{PriceLiquidityFeedId};ScheduleProfileId:{ScheduleProfileId};SymbolCategoryId:{SymbolCategoryId};SymbolId:{SymbolId};TradeLiquidityFeedId:{TradeLiquidityFeedId};TradingMode:{TradingMode}")]
  [ProtoContract()]
  public class ProtoRestoreSymbolReq : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    /// <summary>
    /// Holds fields read from the wire that this contract has no member for, so they are written
    /// back out when the instance is serialised again. It stays null until GetExtensionObject is
    /// called with createIfMissing set to true.
    /// </summary>
    private IExtension __pbn__extensionData;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// The nullable backing field separates "never set" from "set to the default". While it is
    /// null, the getter returns PROTO_RESTORE_SYMBOL_REQ and field 1 is left off the wire.
    /// </summary>
    private ProtoCSPayloadType? __pbn__PayloadType;
    /// <summary>
    /// DefaultValue matches the getter's fallback. A message with field 1 absent therefore reads
    /// back with the same PayloadType as one that carries PROTO_RESTORE_SYMBOL_REQ explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_RESTORE_SYMBOL_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_RESTORE_SYMBOL_REQ; }
      set { __pbn__PayloadType = value; }
    }
    /// <summary>
    /// protobuf-net's ShouldSerialize convention uses this to decide whether to write field 1.
    /// Assigning any value, even the default one, makes it true. ResetPayloadType makes it false
    /// again.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// IsRequired makes protobuf-net write the value even when it is 0, so each of fields 2 to 17
    /// is always sent, whether or not the caller assigned it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"symbolId")]
    public long SymbolId { get; set; }

    /// <summary>
    /// Name has no initializer, so it is null on a new instance until the caller sets it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"name")]
    public string Name { get; set; }

    /// <summary>
    /// TradingMode is required like the ids, so its enum's zero value is sent when the caller never
    /// assigns it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"tradingMode")]
    public ProtoTradingMode TradingMode { get; set; }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"symbolCategoryId")]
    public long SymbolCategoryId { get; set; }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"defaultVolumeProfileId")]
    public long DefaultVolumeProfileId { get; set; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"defaultCommissionProfileId")]
    public long DefaultCommissionProfileId { get; set; }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"defaultExecutionProfileId")]
    public long DefaultExecutionProfileId { get; set; }

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"defaultLeverageId")]
    public long DefaultLeverageId { get; set; }

    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"defaultProtectionProfileId")]
    public long DefaultProtectionProfileId { get; set; }

    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"defaultSwapFreeProfileId")]
    public long DefaultSwapFreeProfileId { get; set; }

    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"defaultGSLScheduleId")]
    public long DefaultGSLScheduleId { get; set; }

    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"scheduleProfileId")]
    public long ScheduleProfileId { get; set; }

    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"priceLiquidityFeedId")]
    public long PriceLiquidityFeedId { get; set; }

    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"tradeLiquidityFeedId")]
    public long TradeLiquidityFeedId { get; set; }

    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"holidayProfileId")]
    public long HolidayProfileId { get; set; }

    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"defaultTradeNotificationProfileId")]
    public long DefaultTradeNotificationProfileId { get; set; }

    /// <summary>
    /// Log writes every data property except PayloadType, in alphabetical order of name. None of
    /// these calls passes a set-flag, because required fields are always on the wire.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.Property(DefaultCommissionProfileId, nameof(DefaultCommissionProfileId))
        .Property(DefaultExecutionProfileId, nameof(DefaultExecutionProfileId))
        .Property(DefaultGSLScheduleId, nameof(DefaultGSLScheduleId))
        .Property(DefaultLeverageId, nameof(DefaultLeverageId))
        .Property(DefaultProtectionProfileId, nameof(DefaultProtectionProfileId))
        .Property(DefaultSwapFreeProfileId, nameof(DefaultSwapFreeProfileId))
        .Property(DefaultTradeNotificationProfileId, nameof(DefaultTradeNotificationProfileId))
        .Property(DefaultVolumeProfileId, nameof(DefaultVolumeProfileId))
        .Property(HolidayProfileId, nameof(HolidayProfileId))
        .Property(Name, nameof(Name))
        .Property(PriceLiquidityFeedId, nameof(PriceLiquidityFeedId))
        .Property(ScheduleProfileId, nameof(ScheduleProfileId))
        .Property(SymbolCategoryId, nameof(SymbolCategoryId))
        .Property(SymbolId, nameof(SymbolId))
        .Property(TradeLiquidityFeedId, nameof(TradeLiquidityFeedId))
        .Property(TradingMode, nameof(TradingMode));
    }

    /// <summary>
    /// The checked cast throws OverflowException if PayloadType holds a negative enum value,
    /// instead of wrapping it to a large uint. Otherwise it yields the enum's numeric value, which
    /// is PROTO_RESTORE_SYMBOL_REQ when nothing was assigned.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  /// <summary>
  /// This response carries only its payload type, so it has no debugger view and no Log. A fresh
  /// instance writes no fields at all, because field 1 is written only once PayloadType has been
  /// assigned.
  /// </summary>
  [ProtoContract()]
  public class ProtoRestoreSymbolRes : ProtoBuf.IExtensible, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Same pattern as the request: null means the getter reports PROTO_RESTORE_SYMBOL_RES and
    /// nothing is serialised for field 1.
    /// </summary>
    private ProtoCSPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_RESTORE_SYMBOL_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_RESTORE_SYMBOL_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Throws OverflowException only for a negative enum value; otherwise returns the numeric
    /// payload type.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  /// <summary>
  /// This event wraps one nested symbol message, and its debugger view shows that nested object
  /// next to the payload type.
  /// </summary>
  [DebuggerDisplay("PayloadType:{PayloadType};Symbol:{Symbol}")]
  [ProtoContract()]
  public class ProtoSymbolRestoredEvent : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    /// <summary>
    /// Unknown fields of the event are kept here, in storage separate from any extension data
    /// inside Symbol.
    /// </summary>
    private IExtension __pbn__extensionData;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_RESTORED_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_RESTORED_EVENT; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Symbol is required but starts as null, so callers must assign it before the event is
    /// serialised.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"symbol")]
    public ProtoManagerSymbol Symbol { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // The nested Symbol is handed to the builder whole, and Log writes nothing else, PayloadType
      // included.
      builder.Property(Symbol, nameof(Symbol));
    }

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  /// <summary>
  /// The list request has no filter fields. Unless PayloadType is assigned, it serialises to an
  /// empty message, and the receiver then falls back to
  /// PROTO_LIGHT_SWAP_AND_DIVIDEND_PROFILE_LIST_REQ for field 1.
  /// </summary>
  [ProtoContract()]
  public class ProtoLightSwapAndDividendProfileListReq : ProtoBuf.IExtensible, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_LIGHT_SWAP_AND_DIVIDEND_PROFILE_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_LIGHT_SWAP_AND_DIVIDEND_PROFILE_LIST_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Checked cast: a negative enum value throws OverflowException; any other value converts
    /// unchanged.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  [DebuggerDisplay("PayloadType:{PayloadType};SwapAndDividendProfile:{SwapAndDividendProfile}")]
  [ProtoContract()]
  public class ProtoLightSwapAndDividendProfileListRes : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_LIGHT_SWAP_AND_DIVIDEND_PROFILE_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_LIGHT_SWAP_AND_DIVIDEND_PROFILE_LIST_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// The list is created with the instance and cannot be replaced, so callers fill it through
    /// Add. When reading, protobuf-net appends decoded items to it. An empty list writes nothing,
    /// so "no profiles" and "field absent" both read back as an empty list, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoLightSwapAndDividendProfile> _SwapAndDividendProfile = new global::System.Collections.Generic.List<ProtoLightSwapAndDividendProfile>();
    [global::ProtoBuf.ProtoMember(2, Name = @"swapAndDividendProfile")]
    public global::System.Collections.Generic.List<ProtoLightSwapAndDividendProfile> SwapAndDividendProfile => _SwapAndDividendProfile;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // ListPropertyOptions.None is passed for the whole list, which is the only data property
      // this response logs.
      builder.ListProperty(SwapAndDividendProfile, nameof(SwapAndDividendProfile), ListPropertyOptions.None);
    }

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  /// <summary>
  /// Asks for a single profile by its id; the debugger view shows that id beside the payload type.
  /// </summary>
  [DebuggerDisplay("PayloadType:{PayloadType};SwapAndDividendProfileId:{SwapAndDividendProfileId}")]
  [ProtoContract()]
  public class ProtoSwapAndDividendProfileByIdReq : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_SWAP_AND_DIVIDEND_PROFILE_BY_ID_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SWAP_AND_DIVIDEND_PROFILE_BY_ID_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Required, so an unassigned id is sent as 0 rather than left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"swapAndDividendProfileId")]
    public long SwapAndDividendProfileId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Only the id is logged; PayloadType is not.
      builder.Property(SwapAndDividendProfileId, nameof(SwapAndDividendProfileId));
    }

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  /// <summary>
  /// Response holding one full profile, in contrast with the light profiles returned as a list
  /// above.
  /// </summary>
  [DebuggerDisplay("PayloadType:{PayloadType};SwapAndDividendProfile:{SwapAndDividendProfile}")]
  [ProtoContract()]
  public class ProtoSwapAndDividendProfileByIdRes : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_SWAP_AND_DIVIDEND_PROFILE_BY_ID_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SWAP_AND_DIVIDEND_PROFILE_BY_ID_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// The nested profile is required and starts as null, so it must be assigned before
    /// serialising.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"swapAndDividendProfile")]
    public ProtoSwapAndDividendProfile SwapAndDividendProfile { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.Property(SwapAndDividendProfile, nameof(SwapAndDividendProfile));
    }

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  /// <summary>
  /// Trendbar list request: SymbolId and Period are always sent, while the time range, Count and
  /// Type are optional fields tracked by their own set-flags.
  /// </summary>
  [DebuggerDisplay("Count:{Count};FromTimestamp:{FromTimestamp};PayloadType:{PayloadType};Period:{Period};SymbolId:{SymbolId};ToTimestamp:{ToTimestamp};Type:{Type}")]
  [ProtoContract()]
  public class ProtoTrendbarListReq : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_TRENDBAR_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRENDBAR_LIST_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"symbolId")]
    public long SymbolId { get; set; }

    /// <summary>
    /// Period starts as M_1 and is required, so a request built without touching it still sends M_1
    /// explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"period")]
    public ProtoTimeframe Period { get; set; } = ProtoTimeframe.M_1;

    /// <summary>
    /// Optional timestamp with a nullable backing field. The getter returns 0 when it is unset, so
    /// an explicit 0 and an absent value can be told apart only through
    /// ShouldSerializeFromTimestamp.
    /// </summary>
    private long? _FromTimestamp;
    [global::ProtoBuf.ProtoMember(4, Name = @"fromTimestamp")]
    public long FromTimestamp
    {
      get => _FromTimestamp ?? default;
      set => _FromTimestamp = value;
    }
    public bool ShouldSerializeFromTimestamp() => _FromTimestamp != null;
    public void ResetFromTimestamp() => _FromTimestamp = null;

    /// <summary>
    /// Same optional pattern as FromTimestamp. Calling ResetToTimestamp removes field 5 from the
    /// output, while the getter keeps returning 0.
    /// </summary>
    private long? _ToTimestamp;
    [global::ProtoBuf.ProtoMember(5, Name = @"toTimestamp")]
    public long ToTimestamp
    {
      get => _ToTimestamp ?? default;
      set => _ToTimestamp = value;
    }
    public bool ShouldSerializeToTimestamp() => _ToTimestamp != null;
    public void ResetToTimestamp() => _ToTimestamp = null;

    /// <summary>
    /// For example, assigning Count = 0 writes field 6 as 0 and ShouldSerializeCount returns true.
    /// Leaving it unassigned writes nothing, even though the getter also returns 0 in that case.
    /// </summary>
    private uint? _Count;
    [global::ProtoBuf.ProtoMember(6, Name = @"count")]
    public uint Count
    {
      get => _Count ?? default;
      set => _Count = value;
    }
    public bool ShouldSerializeCount() => _Count != null;
    public void ResetCount() => _Count = null;

    /// <summary>
    /// Type reads as REGULAR_OHLC when unset, and DefaultValue matches that fallback, so a request
    /// that omits field 7 means the same as one that sends REGULAR_OHLC.
    /// </summary>
    private ProtoTrendbarType? __pbn__Type;
    [global::ProtoBuf.ProtoMember(7, Name = @"type"), DefaultValue(ProtoTrendbarType.REGULAR_OHLC)]
    public ProtoTrendbarType Type
    {
      get { return __pbn__Type ?? ProtoTrendbarType.REGULAR_OHLC; }
      set { __pbn__Type = value; }
    }
    public bool ShouldSerializeType() => __pbn__Type != null;
    public void ResetType() => __pbn__Type = null;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Optional fields go to the builder with their ShouldSerialize result, so unset values can
      // be told apart from zeros. The two timestamps use TimestampProperty. Period and SymbolId
      // carry no flag because they are always written.
      builder.Property(Count, ShouldSerializeCount(), nameof(Count))
        .TimestampProperty(FromTimestamp, ShouldSerializeFromTimestamp(), nameof(FromTimestamp))
        .Property(Period, nameof(Period))
        .Property(SymbolId, nameof(SymbolId))
        .TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), nameof(ToTimestamp))
        .Property(Type, ShouldSerializeType(), nameof(Type));
    }

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  /// <summary>
  /// The response repeats Type beside the bars; its debugger view shows the list object itself, not
  /// its items.
  /// </summary>
  [DebuggerDisplay("PayloadType:{PayloadType};Trendbar:{Trendbar};Type:{Type}")]
  [ProtoContract()]
  public class ProtoTrendbarListRes : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_TRENDBAR_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRENDBAR_LIST_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Read-only list filled in place by protobuf-net during deserialisation; it holds an empty
    /// list rather than null when no bars arrive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoTrendbar> _Trendbar = new global::System.Collections.Generic.List<ProtoTrendbar>();
    [global::ProtoBuf.ProtoMember(2, Name = @"trendbar")]
    public global::System.Collections.Generic.List<ProtoTrendbar> Trendbar => _Trendbar;

    /// <summary>
    /// Field 7 in the request is Type, but here it is field 3, and it follows the same nullable
    /// pattern with REGULAR_OHLC as the fallback.
    /// </summary>
    private ProtoTrendbarType? __pbn__Type;
    [global::ProtoBuf.ProtoMember(3, Name = @"type"), DefaultValue(ProtoTrendbarType.REGULAR_OHLC)]
    public ProtoTrendbarType Type
    {
      get { return __pbn__Type ?? ProtoTrendbarType.REGULAR_OHLC; }
      set { __pbn__Type = value; }
    }
    public bool ShouldSerializeType() => __pbn__Type != null;
    public void ResetType() => __pbn__Type = null;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // The bar list is logged with no options. Type is passed with its set-flag, so the builder
      // knows whether the response carried it.
      builder.ListProperty(Trendbar, nameof(Trendbar), ListPropertyOptions.None)
        .Property(Type, ShouldSerializeType(), nameof(Type));
    }

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }

  /// <summary>
  /// Fetches one manager by id; the only data field is required, so the request always carries an
  /// id, 0 when never assigned.
  /// </summary>
  [DebuggerDisplay("ManagerId:{ManagerId};PayloadType:{PayloadType}")]
  [ProtoContract()]
  public class ProtoManagerByIdReq : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_BY_ID_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_BY_ID_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"managerId")]
    public long ManagerId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Logs the id alone; PayloadType appears in the debugger view but is not written to the log.
      builder.Property(ManagerId, nameof(ManagerId));
    }

    /// <summary>
    /// Checked conversion as in the other messages: it throws OverflowException only if PayloadType
    /// holds a negative value.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);
  }
}
