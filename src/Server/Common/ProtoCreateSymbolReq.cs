/*
 * Defines the protobuf-net request that carries the settings for creating a symbol: text fields,
 * precision, trading mode, lot size, category, asset, profile, schedule and feed ids, optional
 * futures settings, and optional mark-ups and swap defaults. Members flagged IsRequired are
 * written on every serialization, even at their default. Each optional scalar keeps a nullable
 * backing field so that "never set" differs from "set to the default". Its getter falls back to a
 * default, its ShouldSerialize method tells protobuf-net whether to write it, and its Reset method
 * clears it.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  /// <summary>
  /// The debugger summary lists the same properties in the same alphabetical order as Log and reads
  /// through the getters, so unset optional fields show their fallback values.
  /// </summary>
  [ProtoContract, DebuggerDisplay("AskMarkUp:{AskMarkUp};BaseAssetId:{BaseAssetId};BidMarkUp:{BidMarkUp};DefaultChargeSwapAtWeekends:{DefaultChargeSwapAtWeekends};DefaultCommissionProfileId:{DefaultCommissionProfileId};DefaultExecutionProfileId:{DefaultExecutionProfileId};DefaultGSLScheduleId:{DefaultGSLScheduleId};DefaultLeverageId:{DefaultLeverageId};DefaultProtectionProfileId:{DefaultProtectionProfileId};DefaultSkipSWAPPeriods:{DefaultSkipSWAPPeriods};DefaultSwapFreeProfileId:{DefaultSwapFreeProfileId};DefaultSwapLong:{DefaultSwapLong};DefaultSwapPeriod:{DefaultSwapPeriod};DefaultSwapRollover3Days:{DefaultSwapRollover3Days};DefaultSwapShort:{DefaultSwapShort};DefaultSwapTime:{DefaultSwapTime};DefaultTradeNotificationProfileId:{DefaultTradeNotificationProfileId};DefaultVolumeProfileId:{DefaultVolumeProfileId};Description:{Description};Digits:{Digits};FuturesSettings:{FuturesSettings};HolidayProfileId:{HolidayProfileId};LotSize:{LotSize};MeasurementUnits:{MeasurementUnits};Name:{Name};PayloadType:{PayloadType};PipPosition:{PipPosition};PriceLiquidityFeedId:{PriceLiquidityFeedId};QuoteAssetId:{QuoteAssetId};ScheduleProfileId:{ScheduleProfileId};SymbolCategoryId:{SymbolCategoryId};TradeLiquidityFeedId:{TradeLiquidityFeedId};TradingMode:{TradingMode}")]
  public class ProtoCreateSymbolReq : ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// Each nullable field below backs one optional property; null means the field was never
    /// assigned and is left off the wire.
    /// </summary>
    private ProtoCSPayloadType? __pbn__PayloadType;
    /// <summary>
    /// Strings are reference types, so null here plays the same unset role that the nullable
    /// wrappers play for numbers.
    /// </summary>
    private string __pbn__Description;
    private string __pbn__MeasurementUnits;
    private int? __pbn__BidMarkUp;
    private int? __pbn__AskMarkUp;
    private double? __pbn__DefaultSwapLong;
    private double? __pbn__DefaultSwapShort;
    private int? __pbn__DefaultSwapTime;
    private int? __pbn__DefaultSwapPeriod;
    private int? __pbn__DefaultSkipSWAPPeriods;
    private bool? __pbn__DefaultChargeSwapAtWeekends;
    /// <summary>
    /// This optional value falls back to WEDNESDAY, matching the DefaultValue attribute below,
    /// rather than to a type default.
    /// </summary>
    private ProtoDayOfWeek? __pbn__DefaultSwapRollover3Days;

    /// <summary>
    /// Hands protobuf-net a lazily created store for fields that this contract does not declare, so
    /// unknown fields read from the wire can be written back out.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    /// <summary>
    /// Keep DefaultValue and the getter's fallback on the same constant, since both describe the
    /// value that an absent field 1 stands for.
    /// </summary>
    [DefaultValue(ProtoCSPayloadType.PROTO_CREATE_SYMBOL_REQ), ProtoMember(1, Name = @"payloadType")]
    public ProtoCSPayloadType PayloadType
    {
      // Example: a freshly constructed request reads PROTO_CREATE_SYMBOL_REQ here, yet
      // ShouldSerializePayloadType returns false, so field 1 is not written until this setter
      // runs.
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CREATE_SYMBOL_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    /// <summary>
    /// After a reset, the getter returns the fallback again and field 1 drops out of the next
    /// serialization.
    /// </summary>
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// IsRequired makes protobuf-net emit this field on every write, even when the value equals its
    /// type default.
    /// </summary>
    [ProtoMember(2, Name = @"name", IsRequired = true)]
    public string Name { get; set; }

    /// <summary>
    /// Digits and PipPosition are required ints, so a zero is still serialized rather than omitted.
    /// </summary>
    [ProtoMember(3, Name = @"digits", IsRequired = true)]
    public int Digits { get; set; }

    [ProtoMember(4, Name = @"pipPosition", IsRequired = true)]
    public int PipPosition { get; set; }

    [DefaultValue(@""), ProtoMember(5, Name = @"description")]
    public string Description
    {
      // Reading never yields null: an unset description comes back as an empty string, while
      // ShouldSerializeDescription still reports false.
      get => __pbn__Description ?? "";
      set => __pbn__Description = value;
    }
    /// <summary>
    /// This returns true as soon as any non-null string is assigned, so an explicitly assigned
    /// value is written and an unset one is not.
    /// </summary>
    public bool ShouldSerializeDescription() => __pbn__Description != null;
    public void ResetDescription() => __pbn__Description = null;

    [DefaultValue(@""), ProtoMember(6, Name = @"measurementUnits")]
    public string MeasurementUnits
    {
      get => __pbn__MeasurementUnits ?? "";
      set => __pbn__MeasurementUnits = value;
    }
    public bool ShouldSerializeMeasurementUnits() => __pbn__MeasurementUnits != null;
    public void ResetMeasurementUnits() => __pbn__MeasurementUnits = null;

    [ProtoMember(7, Name = @"tradingMode", IsRequired = true)]
    public ProtoTradingMode TradingMode { get; set; }

    /// <summary>
    /// Every id and size field from here to HolidayProfileId is a required long, except the two
    /// feed ids, which are unsigned ints.
    /// </summary>
    [ProtoMember(8, Name = @"lotSize", IsRequired = true)]
    public long LotSize { get; set; }

    [ProtoMember(9, Name = @"symbolCategoryId", IsRequired = true)]
    public long SymbolCategoryId { get; set; }

    [ProtoMember(10, Name = @"baseAssetId", IsRequired = true)]
    public long BaseAssetId { get; set; }

    [ProtoMember(11, Name = @"quoteAssetId", IsRequired = true)]
    public long QuoteAssetId { get; set; }

    [ProtoMember(12, Name = @"defaultVolumeProfileId", IsRequired = true)]
    public long DefaultVolumeProfileId { get; set; }

    [ProtoMember(13, Name = @"defaultCommissionProfileId", IsRequired = true)]
    public long DefaultCommissionProfileId { get; set; }

    [ProtoMember(14, Name = @"defaultExecutionProfileId", IsRequired = true)]
    public long DefaultExecutionProfileId { get; set; }

    [ProtoMember(15, Name = @"defaultLeverageId", IsRequired = true)]
    public long DefaultLeverageId { get; set; }

    [ProtoMember(16, Name = @"defaultProtectionProfileId", IsRequired = true)]
    public long DefaultProtectionProfileId { get; set; }

    [ProtoMember(17, Name = @"defaultSwapFreeProfileId", IsRequired = true)]
    public long DefaultSwapFreeProfileId { get; set; }

    [ProtoMember(18, Name = @"defaultGSLScheduleId", IsRequired = true)]
    public long DefaultGSLScheduleId { get; set; }

    [ProtoMember(19, Name = @"scheduleProfileId", IsRequired = true)]
    public long ScheduleProfileId { get; set; }

    [ProtoMember(20, Name = @"priceLiquidityFeedId", IsRequired = true)]
    public uint PriceLiquidityFeedId { get; set; }

    [ProtoMember(21, Name = @"tradeLiquidityFeedId", IsRequired = true)]
    public uint TradeLiquidityFeedId { get; set; }

    [ProtoMember(22, Name = @"holidayProfileId", IsRequired = true)]
    public long HolidayProfileId { get; set; }

    /// <summary>
    /// This is the only nested message in the request, and it is optional. It has no backing field
    /// or ShouldSerialize method, so a null reference is what marks it absent.
    /// </summary>
    [ProtoMember(23, Name = @"futuresSettings")]
    public ProtoFuturesSettings FuturesSettings { get; set; }

    [ProtoMember(24, Name = @"defaultTradeNotificationProfileId", IsRequired = true)]
    public long DefaultTradeNotificationProfileId { get; set; }

    /// <summary>
    /// From here to field 33, every property is optional and follows one pattern: a nullable
    /// backing field, a getter fallback, and ShouldSerialize and Reset methods.
    /// </summary>
    [ProtoMember(25, Name = @"bidMarkUp")]
    public int BidMarkUp
    {
      // An unset mark-up reads as 0, which looks the same as an explicit 0 unless
      // ShouldSerializeBidMarkUp is checked.
      get => __pbn__BidMarkUp ?? default(int);
      set => __pbn__BidMarkUp = value;
    }
    /// <summary>
    /// Example: after BidMarkUp = 0, this returns true and field 25 is written as 0; before any
    /// assignment it returns false and nothing is written.
    /// </summary>
    public bool ShouldSerializeBidMarkUp() => __pbn__BidMarkUp != null;
    public void ResetBidMarkUp() => __pbn__BidMarkUp = null;

    [ProtoMember(26, Name = @"askMarkUp")]
    public int AskMarkUp
    {
      get => __pbn__AskMarkUp ?? default(int);
      set => __pbn__AskMarkUp = value;
    }
    public bool ShouldSerializeAskMarkUp() => __pbn__AskMarkUp != null;
    public void ResetAskMarkUp() => __pbn__AskMarkUp = null;

    [ProtoMember(27, Name = @"defaultSwapLong")]
    public double DefaultSwapLong
    {
      // Unset swap rates read as 0.0; only the ShouldSerialize method tells them apart from a rate
      // that was explicitly set to zero.
      get => __pbn__DefaultSwapLong ?? default(double);
      set => __pbn__DefaultSwapLong = value;
    }
    public bool ShouldSerializeDefaultSwapLong() => __pbn__DefaultSwapLong != null;
    public void ResetDefaultSwapLong() => __pbn__DefaultSwapLong = null;

    [ProtoMember(28, Name = @"defaultSwapShort")]
    public double DefaultSwapShort
    {
      get => __pbn__DefaultSwapShort ?? default(double);
      set => __pbn__DefaultSwapShort = value;
    }
    public bool ShouldSerializeDefaultSwapShort() => __pbn__DefaultSwapShort != null;
    public void ResetDefaultSwapShort() => __pbn__DefaultSwapShort = null;

    [ProtoMember(29, Name = @"defaultSwapTime")]
    public int DefaultSwapTime
    {
      get => __pbn__DefaultSwapTime ?? default(int);
      set => __pbn__DefaultSwapTime = value;
    }
    public bool ShouldSerializeDefaultSwapTime() => __pbn__DefaultSwapTime != null;
    public void ResetDefaultSwapTime() => __pbn__DefaultSwapTime = null;

    [ProtoMember(30, Name = @"defaultSwapPeriod")]
    public int DefaultSwapPeriod
    {
      get => __pbn__DefaultSwapPeriod ?? default(int);
      set => __pbn__DefaultSwapPeriod = value;
    }
    public bool ShouldSerializeDefaultSwapPeriod() => __pbn__DefaultSwapPeriod != null;
    public void ResetDefaultSwapPeriod() => __pbn__DefaultSwapPeriod = null;

    [ProtoMember(31, Name = @"defaultSkipSWAPPeriods")]
    public int DefaultSkipSWAPPeriods
    {
      get => __pbn__DefaultSkipSWAPPeriods ?? default(int);
      set => __pbn__DefaultSkipSWAPPeriods = value;
    }
    public bool ShouldSerializeDefaultSkipSWAPPeriods() => __pbn__DefaultSkipSWAPPeriods != null;
    public void ResetDefaultSkipSWAPPeriods() => __pbn__DefaultSkipSWAPPeriods = null;

    [ProtoMember(32, Name = @"defaultChargeSwapAtWeekends")]
    public bool DefaultChargeSwapAtWeekends
    {
      // An unset flag reads false, the same as an explicit false, so Log receives the set-or-not
      // flag separately.
      get => __pbn__DefaultChargeSwapAtWeekends ?? default(bool);
      set => __pbn__DefaultChargeSwapAtWeekends = value;
    }
    public bool ShouldSerializeDefaultChargeSwapAtWeekends() => __pbn__DefaultChargeSwapAtWeekends != null;
    public void ResetDefaultChargeSwapAtWeekends() => __pbn__DefaultChargeSwapAtWeekends = null;

    [DefaultValue(ProtoDayOfWeek.WEDNESDAY), ProtoMember(33, Name = @"defaultSwapRollover3Days")]
    public ProtoDayOfWeek DefaultSwapRollover3Days
    {
      // Example: with no assignment this returns WEDNESDAY and the field is omitted; assigning
      // WEDNESDAY explicitly returns the same value, but now field 33 is written.
      get => __pbn__DefaultSwapRollover3Days ?? ProtoDayOfWeek.WEDNESDAY;
      set => __pbn__DefaultSwapRollover3Days = value;
    }
    public bool ShouldSerializeDefaultSwapRollover3Days() => __pbn__DefaultSwapRollover3Days != null;
    public void ResetDefaultSwapRollover3Days() => __pbn__DefaultSwapRollover3Days = null;

    /// <summary>
    /// Passes every property to the builder in alphabetical order. Optional properties also pass
    /// their ShouldSerialize result, so the builder can tell a value set by the sender from a
    /// getter fallback. Required properties and FuturesSettings pass only the value.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
      => builder
          .Property(this.AskMarkUp, this.ShouldSerializeAskMarkUp(), "AskMarkUp")
          .Property(this.BaseAssetId, "BaseAssetId")
          .Property(this.BidMarkUp, this.ShouldSerializeBidMarkUp(), "BidMarkUp")
          .Property(this.DefaultChargeSwapAtWeekends, this.ShouldSerializeDefaultChargeSwapAtWeekends(), "DefaultChargeSwapAtWeekends")
          .Property(this.DefaultCommissionProfileId, "DefaultCommissionProfileId")
          .Property(this.DefaultExecutionProfileId, "DefaultExecutionProfileId")
          .Property(this.DefaultGSLScheduleId, "DefaultGSLScheduleId")
          .Property(this.DefaultLeverageId, "DefaultLeverageId")
          .Property(this.DefaultProtectionProfileId, "DefaultProtectionProfileId")
          .Property(this.DefaultSkipSWAPPeriods, this.ShouldSerializeDefaultSkipSWAPPeriods(), "DefaultSkipSWAPPeriods")
          .Property(this.DefaultSwapFreeProfileId, "DefaultSwapFreeProfileId")
          .Property(this.DefaultSwapLong, this.ShouldSerializeDefaultSwapLong(), "DefaultSwapLong")
          .Property(this.DefaultSwapPeriod, this.ShouldSerializeDefaultSwapPeriod(), "DefaultSwapPeriod")
          .Property(this.DefaultSwapRollover3Days, this.ShouldSerializeDefaultSwapRollover3Days(), "DefaultSwapRollover3Days")
          .Property(this.DefaultSwapShort, this.ShouldSerializeDefaultSwapShort(), "DefaultSwapShort")
          .Property(this.DefaultSwapTime, this.ShouldSerializeDefaultSwapTime(), "DefaultSwapTime")
          .Property(this.DefaultTradeNotificationProfileId, "DefaultTradeNotificationProfileId")
          .Property(this.DefaultVolumeProfileId, "DefaultVolumeProfileId")
          .Property(this.Description, this.ShouldSerializeDescription(), "Description")
          .Property(this.Digits, "Digits")
          .Property(this.FuturesSettings, "FuturesSettings")
          .Property(this.HolidayProfileId, "HolidayProfileId")
          .Property(this.LotSize, "LotSize")
          .Property(this.MeasurementUnits, this.ShouldSerializeMeasurementUnits(), "MeasurementUnits")
          .Property(this.Name, "Name")
          .Property(this.PipPosition, "PipPosition")
          .Property(this.PriceLiquidityFeedId, "PriceLiquidityFeedId")
          .Property(this.QuoteAssetId, "QuoteAssetId")
          .Property(this.ScheduleProfileId, "ScheduleProfileId")
          .Property(this.SymbolCategoryId, "SymbolCategoryId")
          .Property(this.TradeLiquidityFeedId, "TradeLiquidityFeedId")
          .Property(this.TradingMode, "TradingMode");

    /// <summary>
    /// The tag leaves as uint through a checked int-then-uint conversion, so a negative enum value
    /// raises OverflowException instead of wrapping.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint)(int)this.PayloadType);
  }
}
