/*
 * Response carrying zero or more ProtoCHTradeSignal entries in repeated field 2, after a
 * payload-type field that defaults to the list-response type. The Log implementation passes only
 * the signal list to the builder and does not log the payload type.
 */
using Core.Protobuf.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages {
  [ProtoContract()]
  [DebuggerDisplay("PayloadType:{PayloadType};TradeSignal:{TradeSignal}")]
  public class ProtoCHRecentTradeSignalListRes : IExtensible , ILoggableProtoObject , IHasPayloadType {
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
    private IExtension __pbn__extensionData;
    
    [global::ProtoBuf.ProtoMember(1, Name="payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_RECENT_TRADE_SIGNAL_LIST_RES)]
    public ProtoCHPayloadType PayloadType {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_RECENT_TRADE_SIGNAL_LIST_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;
    void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
      builder
        .ListProperty(TradeSignal, nameof(TradeSignal), ListPropertyOptions.None);
    }

    uint IHasPayloadType.PayloadType => checked((uint)this.PayloadType);


    
    /// <summary>
    /// The property is getter-only and the list is created with the instance, so it is never null.
    /// Deserialization appends into this list, and an empty list writes no field 2 entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name="tradeSignal")]
    public List<ProtoCHTradeSignal> TradeSignal { get; } = new List<ProtoCHTradeSignal>();
  }
}
