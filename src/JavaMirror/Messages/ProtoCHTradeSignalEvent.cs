/*
 * Event message wrapping one ProtoCHTradeSignal together with an action value, plus a payload type
 * that defaults to the event type. The signal and the action are both marked required, and only
 * those two are passed to the log builder.
 */
using Core.Protobuf.Common;
using System;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages {
  [ProtoContract()]
  [DebuggerDisplay("Action:{Action};PayloadType:{PayloadType};TradeSignal:{TradeSignal}")]
  public class ProtoCHTradeSignalEvent : IExtensible , ILoggableProtoObject , IHasPayloadType {
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
    private IExtension __pbn__extensionData;
    
    [global::ProtoBuf.ProtoMember(1, Name="payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_TRADE_SIGNAL_EVENT)]
    public ProtoCHPayloadType PayloadType {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_TRADE_SIGNAL_EVENT; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;
    
    /// <summary>
    /// Field 2 is marked required. A new instance starts with this property null until a signal is
    /// assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name="tradeSignal", IsRequired = true)]
    public ProtoCHTradeSignal TradeSignal { get; set; }
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder
        .Property(Action, nameof(Action))
        .Property(TradeSignal, nameof(TradeSignal));
    }

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);


    
    /// <summary>
    /// The initial value is NEW_TRADE_SIGNAL, and the contract does not skip the constructor, so a
    /// message read without field 3 keeps that value. Because the field is required, it is written
    /// even when left at this initial value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name="action", IsRequired = true)]
    public ProtoCHTradeSignalAction Action { get; set; } = ProtoCHTradeSignalAction.NEW_TRADE_SIGNAL;
  }
}
