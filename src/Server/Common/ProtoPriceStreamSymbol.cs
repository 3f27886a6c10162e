/*
 * Protobuf contract for one symbol's entry in a price stream. It holds a required symbol id and
 * integer bid and ask markups, plus an optional flag whose nullable backing field lets
 * protobuf-net omit tag 4 until the flag is set.
 */
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract]
  public class ProtoPriceStreamSymbol : IExtensible, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    private bool? __pbn__MarkupIsRelative;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "symbolId", IsRequired = true)]
    public long SymbolId { get; set; }
    [ProtoMember(2, Name = "bidMarkup", IsRequired = true)]
    public int BidMarkup { get; set; }
    [ProtoMember(3, Name = "askMarkup", IsRequired = true)]
    public int AskMarkup { get; set; }
    [ProtoMember(4, Name = "markupIsRelative", IsRequired = false)]
    public bool MarkupIsRelative { get => __pbn__MarkupIsRelative ?? false; set => __pbn__MarkupIsRelative = value; }

    public bool ShouldSerializeMarkupIsRelative() => __pbn__MarkupIsRelative != null;
    public void ResetMarkupIsRelative() => __pbn__MarkupIsRelative = null;

    public void Log(IProtoLogBuilder protoLogger)
    {
      // MarkupIsRelative is passed without a presence flag, so the builder gets false both when
      // the field is unset and when it is explicitly false.
      protoLogger
        .Property(SymbolId, nameof(SymbolId))
        .Property(MarkupIsRelative, nameof(MarkupIsRelative))
        .Property(AskMarkup, nameof(AskMarkup))
        .Property(BidMarkup, nameof(BidMarkup));
    }
  }
}
