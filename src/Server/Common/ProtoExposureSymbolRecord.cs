/*
 * Protobuf contract for one symbol's exposure in a book. All seven fields are required, so each is
 * written on every serialization, and Log sends them to an IProtoLogBuilder in alphabetical order
 * rather than tag order.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
  [DebuggerDisplay("BookType:{BookType};BuyVolume:{BuyVolume};BuyVwap:{BuyVwap};PositionCount:{PositionCount};SellVolume:{SellVolume};SellVwap:{SellVwap};SymbolId:{SymbolId}")]
  [ProtoContract]
  public class ProtoExposureSymbolRecord : IExtensible, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
      Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "symbolId", IsRequired = true)]
    public long SymbolId { get; set; }

    [ProtoMember(2, Name = "bookType", IsRequired = true)]
    public ProtoBookType BookType { get; set; } = ProtoBookType.BOOK_A;

    [ProtoMember(3, Name = "positionCount", IsRequired = true)]
    public int PositionCount { get; set; }

    [ProtoMember(4, Name = "buyVolume", IsRequired = true)]
    public long BuyVolume { get; set; }

    [ProtoMember(5, Name = "sellVolume", IsRequired = true)]
    public long SellVolume { get; set; }

    /// <summary>
    /// Buy and sell volumes are long integers while the VWAP values are doubles; both sides are
    /// written even when their volume is zero.
    /// </summary>
    [ProtoMember(6, Name = "buyVwap", IsRequired = true)]
    public double BuyVwap { get; set; }

    [ProtoMember(7, Name = "sellVwap", IsRequired = true)]
    public double SellVwap { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .Property(this.BookType, nameof(this.BookType))
        .Property(this.BuyVolume, nameof(this.BuyVolume))
        .Property(this.BuyVwap, nameof(this.BuyVwap))
        .Property(this.PositionCount, nameof(this.PositionCount))
        .Property(this.SellVolume, nameof(this.SellVolume))
        .Property(this.SellVwap, nameof(this.SellVwap))
        .Property(this.SymbolId, nameof(this.SymbolId));
    }
  }
}
