/*
 * Carries one sentiment reading: a symbol name, a buy sentiment as a double and a UTC timestamp as
 * a long, all required. It also holds the optional payload type in field 1. Log records the symbol
 * and the buy sentiment, not the timestamp.
 */
namespace Core.Protobuf.CId.Messages
{
  using Core.Protobuf.Common;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  
  [ProtoContract()]
  public class ProtoCHMarketSentimentEvent : IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    [ProtoMember(1, Name="payloadType")]
    [DefaultValue(ProtoCHPayloadType.CH_MARKET_SENTIMENT_EVENT)]
    public ProtoCHPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_MARKET_SENTIMENT_EVENT;
      set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
    }

    [ProtoMember(2, Name="symbolName", IsRequired=true)]
    public string SymbolName { get; set; }

    [ProtoMember(3, Name="buySentiment", IsRequired=true)]
    public double BuySentiment { get; set; }

    /// <summary>
    /// Stored as a raw long with no conversion in this class, so its unit is whatever sender and
    /// receiver agree on.
    /// </summary>
    [ProtoMember(4, Name="utcSentimentTimestamp", IsRequired=true)]
    public long UtcSentimentTimestamp { get; set; }

    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCHPayloadType?();

    /// <summary>
    /// Casts the enum to its underlying number, so code holding only IHasPayloadType can read the
    /// type. With nothing assigned, this still yields CH_MARKET_SENTIMENT_EVENT's value through the
    /// getter's fallback.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;

    public void Log(IProtoLogBuilder protoLogger) => protoLogger.Property<string>(this.SymbolName, "SymbolName").Property<double>(this.BuySentiment, "BuySentiment");
  }
}
