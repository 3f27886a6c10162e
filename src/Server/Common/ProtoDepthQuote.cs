/*
 * Defines a protobuf-net message for one depth quote with a required Size and optional Id, Bid,
 * Ask and FractionalSize. Each optional value lives in a nullable backing field. Its property
 * reads 0 while unset, its ShouldSerialize method tells protobuf-net whether to write the field,
 * and its Reset method returns it to unset. Log passes each value to the log builder, with its set
 * flag where one exists.
 */
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract]
  public class ProtoDepthQuote : IExtensible, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    private ulong? __pbn__Id;
    /// <summary>
    /// A null backing value means the field is absent, but a stored 0 still counts as present. So
    /// Bid = 0 writes tag 4 with 0, while after ResetBid() Bid still reads 0 and tag 4 is left out.
    /// </summary>
    private ulong? __pbn__Bid;
    private ulong? __pbn__Ask;
    private uint? __pbn__FractionalSize;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
      Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "id", IsRequired = false)]
    public ulong Id
    {
      get => this.__pbn__Id ?? 0UL;
      set => this.__pbn__Id = new ulong?(value);
    }

    public bool ShouldSerializeId() => this.__pbn__Id.HasValue;

    public void ResetId() => this.__pbn__Id = new ulong?();

    [ProtoMember(3, Name = "size", IsRequired = true)]
    public ulong Size { get; set; }

    [ProtoMember(4, Name = "bid", IsRequired = false)]
    public ulong Bid
    {
      get => this.__pbn__Bid ?? 0UL;
      set => this.__pbn__Bid = new ulong?(value);
    }

    public bool ShouldSerializeBid() => this.__pbn__Bid.HasValue;

    public void ResetBid() => this.__pbn__Bid = new ulong?();

    [ProtoMember(5, Name = "ask", IsRequired = false)]
    public ulong Ask
    {
      get => this.__pbn__Ask ?? 0UL;
      set => this.__pbn__Ask = new ulong?(value);
    }

    public bool ShouldSerializeAsk() => this.__pbn__Ask.HasValue;

    public void ResetAsk() => this.__pbn__Ask = new ulong?();

    [ProtoMember(6, Name = "fractionalSize", IsRequired = false)]
    public uint FractionalSize
    {
      get => this.__pbn__FractionalSize ?? 0U;
      set => this.__pbn__FractionalSize = new uint?(value);
    }

    public bool ShouldSerializeFractionalSize() => this.__pbn__FractionalSize.HasValue;

    public void ResetFractionalSize() => this.__pbn__FractionalSize = new uint?();

    /// <summary>
    /// Public rather than an explicit interface implementation, so it can be called on the concrete
    /// type. Properties are logged in alphabetical order of name.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger
        .Property(this.Ask, ShouldSerializeAsk(), nameof(this.Ask))
        .Property(this.Bid, ShouldSerializeBid(), nameof(this.Bid))
        .Property(this.FractionalSize, ShouldSerializeFractionalSize(), nameof(this.FractionalSize))
        .Property(this.Id, nameof(this.Id))
        .Property(this.Size, nameof(this.Size));
    }
  }
}
