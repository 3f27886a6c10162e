/*
 * Response message carrying a list of ProtoCHPosition entries, a cursor string, several optional
 * long figures and a uint digit count. Every scalar uses the same pattern: a nullable backing
 * field, a getter that falls back to zero or an empty string, and ShouldSerialize/Reset methods
 * that track whether the value was set. Log passes each scalar with its set flag and sends Balance
 * through SecureProperty. It lists the positions with no options.
 */
using Core.Protobuf.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages {
  /// <summary>
  /// The debugger summary reads the public getters. Unset scalars therefore show as 0 and an unset
  /// NextCursor shows as empty, which looks the same as explicitly set values.
  /// </summary>
  [ProtoContract()]
  [DebuggerDisplay("Balance:{Balance};Equity:{Equity};MaxEquityCurrentDay:{MaxEquityCurrentDay};MinEquityCurrentDay:{MinEquityCurrentDay};MoneyDigits:{MoneyDigits};NextCursor:{NextCursor};PayloadType:{PayloadType};Position:{Position};ProviderAllTimeTWRoi:{ProviderAllTimeTWRoi};ProviderTimeWeightedRoiCurrentDay:{ProviderTimeWeightedRoiCurrentDay}")]
  public class ProtoJMProviderPositionListRes : IExtensible , ILoggableProtoObject , IHasPayloadType {
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
    private IExtension __pbn__extensionData;
    
    [global::ProtoBuf.ProtoMember(1, Name="payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_PROVIDER_POSITION_LIST_RES)]
    public ProtoCHPayloadType PayloadType {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_PROVIDER_POSITION_LIST_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;
    
    [global::ProtoBuf.ProtoMember(3, Name="nextCursor")]
    [global::System.ComponentModel.DefaultValue("")]
    public string NextCursor {
      // The getter returns "" when unset. Use ShouldSerializeNextCursor to tell an absent cursor
      // from one that was explicitly set to an empty string.
      get { return __pbn__NextCursor ?? ""; }
      set { __pbn__NextCursor = value; }
    }
    public bool ShouldSerializeNextCursor() => __pbn__NextCursor != null;
    public void ResetNextCursor() => __pbn__NextCursor = null;
    private string __pbn__NextCursor;
    
    [global::ProtoBuf.ProtoMember(4, Name="equity")]
    public long Equity {
      get { return __pbn__Equity ?? default(long); }
      set { __pbn__Equity = value; }
    }
    /// <summary>
    /// Example: setting Equity = 0 makes this true, so field 4 is written as 0. After ResetEquity
    /// the getter still returns 0, but the field is omitted and a reader sees only its absence.
    /// </summary>
    public bool ShouldSerializeEquity() => __pbn__Equity != null;
    public void ResetEquity() => __pbn__Equity = null;
    private long? __pbn__Equity;
    
    [global::ProtoBuf.ProtoMember(5, Name="maxEquityCurrentDay")]
    public long MaxEquityCurrentDay {
      get { return __pbn__MaxEquityCurrentDay ?? default(long); }
      set { __pbn__MaxEquityCurrentDay = value; }
    }
    public bool ShouldSerializeMaxEquityCurrentDay() => __pbn__MaxEquityCurrentDay != null;
    public void ResetMaxEquityCurrentDay() => __pbn__MaxEquityCurrentDay = null;
    private long? __pbn__MaxEquityCurrentDay;
    
    [global::ProtoBuf.ProtoMember(6, Name="minEquityCurrentDay")]
    public long MinEquityCurrentDay {
      get { return __pbn__MinEquityCurrentDay ?? default(long); }
      set { __pbn__MinEquityCurrentDay = value; }
    }
    public bool ShouldSerializeMinEquityCurrentDay() => __pbn__MinEquityCurrentDay != null;
    public void ResetMinEquityCurrentDay() => __pbn__MinEquityCurrentDay = null;
    private long? __pbn__MinEquityCurrentDay;
    
    [global::ProtoBuf.ProtoMember(7, Name="balance")]
    public long Balance {
      get { return __pbn__Balance ?? default(long); }
      set { __pbn__Balance = value; }
    }
    public bool ShouldSerializeBalance() => __pbn__Balance != null;
    public void ResetBalance() => __pbn__Balance = null;
    private long? __pbn__Balance;
    
    [global::ProtoBuf.ProtoMember(8, Name="providerTimeWeightedRoiCurrentDay")]
    public long ProviderTimeWeightedRoiCurrentDay {
      get { return __pbn__ProviderTimeWeightedRoiCurrentDay ?? default(long); }
      set { __pbn__ProviderTimeWeightedRoiCurrentDay = value; }
    }
    public bool ShouldSerializeProviderTimeWeightedRoiCurrentDay() => __pbn__ProviderTimeWeightedRoiCurrentDay != null;
    public void ResetProviderTimeWeightedRoiCurrentDay() => __pbn__ProviderTimeWeightedRoiCurrentDay = null;
    private long? __pbn__ProviderTimeWeightedRoiCurrentDay;
    
    /// <summary>
    /// This is unsigned, unlike the long figures around it. An unset value reads as 0 and is not
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name="moneyDigits")]
    public uint MoneyDigits {
      get { return __pbn__MoneyDigits ?? default(uint); }
      set { __pbn__MoneyDigits = value; }
    }
    public bool ShouldSerializeMoneyDigits() => __pbn__MoneyDigits != null;
    public void ResetMoneyDigits() => __pbn__MoneyDigits = null;
    private uint? __pbn__MoneyDigits;
    
    [global::ProtoBuf.ProtoMember(10, Name="providerAllTimeTWRoi")]
    public long ProviderAllTimeTWRoi {
      get { return __pbn__ProviderAllTimeTWRoi ?? default(long); }
      set { __pbn__ProviderAllTimeTWRoi = value; }
    }
    public bool ShouldSerializeProviderAllTimeTWRoi() => __pbn__ProviderAllTimeTWRoi != null;
    public void ResetProviderAllTimeTWRoi() => __pbn__ProviderAllTimeTWRoi = null;
    private long? __pbn__ProviderAllTimeTWRoi;
    /// <summary>
    /// Each scalar is passed with its ShouldSerialize result, so the builder can tell which values
    /// were actually set rather than defaulted. The calls run in alphabetical order of property
    /// name, not in field-number order.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      // Balance is the only value sent through SecureProperty instead of Property. PayloadType is
      // not logged.
      builder
        .SecureProperty(Balance, ShouldSerializeBalance(), nameof(Balance))
        .Property(Equity, ShouldSerializeEquity(), nameof(Equity))
        .Property(MaxEquityCurrentDay, ShouldSerializeMaxEquityCurrentDay(), nameof(MaxEquityCurrentDay))
        .Property(MinEquityCurrentDay, ShouldSerializeMinEquityCurrentDay(), nameof(MinEquityCurrentDay))
        .Property(MoneyDigits, ShouldSerializeMoneyDigits(), nameof(MoneyDigits))
        .Property(NextCursor, ShouldSerializeNextCursor(), nameof(NextCursor))
        .ListProperty(Position, nameof(Position), ListPropertyOptions.None)
        .Property(ProviderAllTimeTWRoi, ShouldSerializeProviderAllTimeTWRoi(), nameof(ProviderAllTimeTWRoi))
        .Property(ProviderTimeWeightedRoiCurrentDay, ShouldSerializeProviderTimeWeightedRoiCurrentDay(), nameof(ProviderTimeWeightedRoiCurrentDay));
    }

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);


    
    /// <summary>
    /// This is field 2 although it is declared last. protobuf-net identifies members by tag number,
    /// so declaration order does not change the wire layout. The list is getter-only and never
    /// null, and deserialization fills it by appending.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name="position")]
    public List<ProtoCHPosition> Position { get; } = new List<ProtoCHPosition>();
  }
}
