/*
 * Asks to subscribe to market sentiment for one symbol, named by the required string in field 2,
 * with the optional payload type in field 1. Log records only the symbol name.
 */
namespace Core.Protobuf.CId.Messages
{
  using Core.Protobuf.Common;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  
  [ProtoContract()]
  public class ProtoCHSubscribeMarketSentimentReq : IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    [ProtoMember(1, Name="payloadType")]
    [DefaultValue(ProtoCHPayloadType.CH_SUBSCRIBE_MARKET_SENTIMENT_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_SUBSCRIBE_MARKET_SENTIMENT_REQ;
      set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
    }

    /// <summary>
    /// Starts as null and the class supplies no default, so the caller must set it before
    /// serializing this required field.
    /// </summary>
    [ProtoMember(2, Name="symbolName", IsRequired=true)]
    public string SymbolName { get; set; }

    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCHPayloadType?();

    /// <summary>
    /// When PayloadType was never set, this still returns CH_SUBSCRIBE_MARKET_SENTIMENT_REQ's
    /// number through the getter's fallback.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;

    public void Log(IProtoLogBuilder protoLogger) => protoLogger.Property<string>(this.SymbolName, "SymbolName");
  }
}
