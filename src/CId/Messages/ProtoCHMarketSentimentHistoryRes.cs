/*
 * Answers a sentiment history request. Field 2 repeats nested history points, each a buy sentiment
 * with its UTC timestamp, and field 3 is a required boolean HasMore. The nested type is its own
 * protobuf contract with its own extension storage, so unrecognized fields inside a point stay
 * with that point. Logging writes HasMore and then hands the whole list to ListProperty.
 */
namespace Core.Protobuf.CId.Messages
{
  using Core.Protobuf.Common;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  
  [DebuggerDisplay("HasMore:{HasMore};History:{History};PayloadType:{PayloadType}")]
  [ProtoContract()]
  public class ProtoCHMarketSentimentHistoryRes : IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    [ProtoMember(1, Name="payloadType")]
    [DefaultValue(ProtoCHPayloadType.CH_MARKET_SENTIMENT_HISTORY_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CH_MARKET_SENTIMENT_HISTORY_RES;
      set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
    }

    /// <summary>
    /// Get-only and created empty, so it is never null. Deserialization appends each incoming field
    /// 2 entry, and an empty list writes no field 2 at all.
    /// </summary>
    [ProtoMember(2, Name="history")]
    public List<ProtoCHMarketSentimentHistoryRes.ProtoCHMarketSentimentHistory> History { get; } = new List<ProtoCHMarketSentimentHistoryRes.ProtoCHMarketSentimentHistory>();

    /// <summary>
    /// Required, so a false value is written explicitly instead of being omitted as a default.
    /// </summary>
    [ProtoMember(3, Name="hasMore", IsRequired=true)]
    public bool HasMore { get; set; }

    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCHPayloadType?();

    void Core.Protobuf.Common.ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.Property<bool>(this.HasMore, "HasMore").ListProperty<ProtoCHMarketSentimentHistoryRes.ProtoCHMarketSentimentHistory>((IList<ProtoCHMarketSentimentHistoryRes.ProtoCHMarketSentimentHistory>) this.History, "History", ListPropertyOptions.None);

    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;

    /// <summary>
    /// One history point holding a required double sentiment and a required long timestamp, with no
    /// payload type of its own. Its Log prints the timestamp through TimestampProperty and the
    /// sentiment as a plain property.
    /// </summary>
    [ProtoContract()]
    [DebuggerDisplay("BuySentiment:{BuySentiment};UtcSentimentTimestamp:{UtcSentimentTimestamp}")]
    public class ProtoCHMarketSentimentHistory : IExtensible, Core.Protobuf.Common.ILoggableProtoObject
    {
      private IExtension __pbn__extensionData;
      [ProtoMember(1, Name="buySentiment", IsRequired=true)]
      public double BuySentiment { get; set; }

      [ProtoMember(2, Name="utcSentimentTimestamp", IsRequired=true)]
      public long UtcSentimentTimestamp { get; set; }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

      void Core.Protobuf.Common.ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder.Property<double>(this.BuySentiment, "BuySentiment").TimestampProperty(this.UtcSentimentTimestamp, "UtcSentimentTimestamp");
    }
  }
}
