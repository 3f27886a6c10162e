/*
 * Describes a response message for protobuf-net that returns a list of ProtoCHPosition records, a
 * cursor and a set of long figures: Equity, MaxEquityCurrentDay, MinEquityCurrentDay, Balance,
 * TraderTimeWeightedRoiCurrentDay and TraderAllTimeTWRoi, plus an unsigned MoneyDigits. Every
 * scalar is optional and stored in a nullable backing field. Such a field reads as zero when unset
 * and is written only when ShouldSerializeX returns true. Log reports every field except
 * PayloadType to an IProtoLogBuilder, and IHasPayloadType exposes the tag as a uint.
 */
using System.Collections.Generic;
namespace Core.Protobuf.JavaMirror.Messages {
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("Balance:{Balance};Equity:{Equity};MaxEquityCurrentDay:{MaxEquityCurrentDay};MinEquityCurrentDay:{MinEquityCurrentDay};MoneyDigits:{MoneyDigits};NextCursor:{NextCursor};PayloadType:{PayloadType};Position:{Position};TraderAllTimeTWRoi:{TraderAllTimeTWRoi};TraderTimeWeightedRoiCurrentDay:{TraderTimeWeightedRoiCurrentDay}")]
  public class ProtoJMTraderPositionListRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Same element type and field number as in the position list response; the list is readonly,
    /// and deserializing into an existing instance appends to what it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProtoCHPosition> _position = new global::System.Collections.Generic.List<ProtoCHPosition>();
    [global::ProtoBuf.ProtoMember(2, Name = @"position")]
    public global::System.Collections.Generic.List<ProtoCHPosition> Position
    {
      get { return _position; }
    }

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_TRADER_POSITION_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_TRADER_POSITION_LIST_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    private string __pbn__NextCursor;
    [global::ProtoBuf.ProtoMember(3, Name = @"nextCursor")]
    [global::System.ComponentModel.DefaultValue("")]
    public string NextCursor
    {
      get => __pbn__NextCursor ?? "";
      set => __pbn__NextCursor = value;
    }
    public bool ShouldSerializeNextCursor() => __pbn__NextCursor != null;
    public void ResetNextCursor() => __pbn__NextCursor = null;

    /// <summary>
    /// An unset Equity and an Equity of 0 both read as 0; ShouldSerializeEquity is the only way to
    /// tell whether the sender supplied it.
    /// </summary>
    private long? __pbn__Equity;
    [global::ProtoBuf.ProtoMember(4, Name = @"equity")]
    public long Equity
    {
      get => __pbn__Equity ?? default(long);
      set => __pbn__Equity = value;
    }
    public bool ShouldSerializeEquity() => __pbn__Equity != null;
    public void ResetEquity() => __pbn__Equity = null;

    /// <summary>
    /// The maximum and the minimum are independent optional fields; nothing in this class checks
    /// how they relate to each other or to Equity.
    /// </summary>
    private long? __pbn__MaxEquityCurrentDay;
    [global::ProtoBuf.ProtoMember(5, Name = @"maxEquityCurrentDay")]
    public long MaxEquityCurrentDay
    {
      get => __pbn__MaxEquityCurrentDay ?? default(long);
      set => __pbn__MaxEquityCurrentDay = value;
    }
    public bool ShouldSerializeMaxEquityCurrentDay() => __pbn__MaxEquityCurrentDay != null;
    public void ResetMaxEquityCurrentDay() => __pbn__MaxEquityCurrentDay = null;

    private long? __pbn__MinEquityCurrentDay;
    [global::ProtoBuf.ProtoMember(6, Name = @"minEquityCurrentDay")]
    public long MinEquityCurrentDay
    {
      get => __pbn__MinEquityCurrentDay ?? default(long);
      set => __pbn__MinEquityCurrentDay = value;
    }
    public bool ShouldSerializeMinEquityCurrentDay() => __pbn__MinEquityCurrentDay != null;
    public void ResetMinEquityCurrentDay() => __pbn__MinEquityCurrentDay = null;

    /// <summary>
    /// Balance is the one field that Log sends through SecureProperty instead of Property; the
    /// builder decides what that changes in the output.
    /// </summary>
    private long? __pbn__Balance;
    [global::ProtoBuf.ProtoMember(7, Name = @"balance")]
    public long Balance
    {
      get => __pbn__Balance ?? default(long);
      set => __pbn__Balance = value;
    }
    public bool ShouldSerializeBalance() => __pbn__Balance != null;
    public void ResetBalance() => __pbn__Balance = null;

    private long? __pbn__TraderTimeWeightedRoiCurrentDay;
    [global::ProtoBuf.ProtoMember(8, Name = @"traderTimeWeightedRoiCurrentDay")]
    public long TraderTimeWeightedRoiCurrentDay
    {
      get => __pbn__TraderTimeWeightedRoiCurrentDay ?? default(long);
      set => __pbn__TraderTimeWeightedRoiCurrentDay = value;
    }
    public bool ShouldSerializeTraderTimeWeightedRoiCurrentDay() => __pbn__TraderTimeWeightedRoiCurrentDay != null;
    public void ResetTraderTimeWeightedRoiCurrentDay() => __pbn__TraderTimeWeightedRoiCurrentDay = null;

    /// <summary>
    /// Unsigned, unlike the other figures, so it cannot hold a negative value; unset reads as 0.
    /// </summary>
    private uint? __pbn__MoneyDigits;
    [global::ProtoBuf.ProtoMember(9, Name = @"moneyDigits")]
    public uint MoneyDigits
    {
      get => __pbn__MoneyDigits ?? default(uint);
      set => __pbn__MoneyDigits = value;
    }
    public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
    public void ResetMoneyDigits() => __pbn__MoneyDigits = null;

    /// <summary>
    /// Field 10, declared last, yet logged before TraderTimeWeightedRoiCurrentDay because Log
    /// orders by name.
    /// </summary>
    private long? __pbn__TraderAllTimeTWRoi;
    [global::ProtoBuf.ProtoMember(10, Name = @"traderAllTimeTWRoi")]
    public long TraderAllTimeTWRoi
    {
      get => __pbn__TraderAllTimeTWRoi ?? default(long);
      set => __pbn__TraderAllTimeTWRoi = value;
    }
    public bool ShouldSerializeTraderAllTimeTWRoi() => __pbn__TraderAllTimeTWRoi != null;
    public void ResetTraderAllTimeTWRoi() => __pbn__TraderAllTimeTWRoi = null;
    /// <summary>
    /// Optional values go to the builder with their presence flags; the position list goes with
    /// none, since an empty list already means nothing was sent.
    /// </summary>
    void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder) {
      builder.SecureProperty(Balance, ShouldSerializeBalance(), "Balance")
        .Property(Equity, ShouldSerializeEquity(), "Equity")
        .Property(MaxEquityCurrentDay, ShouldSerializeMaxEquityCurrentDay(), "MaxEquityCurrentDay")
        .Property(MinEquityCurrentDay, ShouldSerializeMinEquityCurrentDay(), "MinEquityCurrentDay")
        .Property(MoneyDigits, ShouldSerializeMoneyDigits(), "MoneyDigits")
        .Property(NextCursor, ShouldSerializeNextCursor(), "NextCursor")
        .ListProperty(Position, "Position")
        .Property(TraderAllTimeTWRoi, ShouldSerializeTraderAllTimeTWRoi(), "TraderAllTimeTWRoi")
        .Property(TraderTimeWeightedRoiCurrentDay, ShouldSerializeTraderTimeWeightedRoiCurrentDay(), "TraderTimeWeightedRoiCurrentDay")
      ;
    }
    /// <summary>
    /// checked makes a negative enum value throw OverflowException rather than wrap to a large
    /// uint.
    /// </summary>
    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
  }
}
