/*
 * Requests sentiment history for one symbol over a period granularity and a from/to timestamp
 * range, all required fields. Period starts as M1 on construction, so a request that never sets it
 * goes out as M1. The explicit Log implementation writes the two timestamps through
 * TimestampProperty and the period and symbol as plain properties, ordered alphabetically by
 * label.
 */
namespace Core.Protobuf.CId.Messages
{
  using Core.Protobuf.Common;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  
  [DebuggerDisplay("FromTimestamp:{FromTimestamp};PayloadType:{PayloadType};Period:{Period};SymbolName:{SymbolName};ToTimestamp:{ToTimestamp}")]
  [ProtoContract()]
  public class ProtoCHMarketSentimentHistoryReq : IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    [ProtoMember(1, Name="payloadType")]
    [DefaultValue(ProtoCHPayloadType.CH_MARKET_SENTIMENT_HISTORY_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_MARKET_SENTIMENT_HISTORY_REQ;
      set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
    }

    [ProtoMember(2, Name="symbolName", IsRequired=true)]
    public string SymbolName { get; set; }

    /// <summary>
    /// Because the field is required, protobuf-net writes it even when it still equals the M1
    /// initializer, so the receiver gets an explicit period value.
    /// </summary>
    [ProtoMember(3, Name="period", IsRequired=true)]
    public ProtoCHSentimentPeriodType Period { get; set; } = ProtoCHSentimentPeriodType.M1;

    /// <summary>
    /// Nothing here ties FromTimestamp to ToTimestamp; any pair of longs is accepted, including a
    /// from value after the to value.
    /// </summary>
    [ProtoMember(4, Name="fromTimestamp", IsRequired=true)]
    public long FromTimestamp { get; set; }

    [ProtoMember(5, Name="toTimestamp", IsRequired=true)]
    public long ToTimestamp { get; set; }

    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCHPayloadType?();

    void Core.Protobuf.Common.ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.TimestampProperty(this.FromTimestamp, "FromTimestamp").Property<ProtoCHSentimentPeriodType>(this.Period, "Period").Property<string>(this.SymbolName, "SymbolName").TimestampProperty(this.ToTimestamp, "ToTimestamp");

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
