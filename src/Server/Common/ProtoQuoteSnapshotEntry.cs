/*
 * Protobuf contract for one entry of a quote snapshot, with required volume, feed id and quote id,
 * plus optional locked volume, bid, ask and full-amount flag. All numbers are unsigned 64-bit.
 * Each optional field keeps a nullable backing value, so protobuf-net writes its tag only after a
 * value is assigned. Log sends every property to an IProtoLogBuilder, with ShouldSerialize results
 * for the optional ones.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
  [DebuggerDisplay("Ask:{Ask};Bid:{Bid};FeedId:{FeedId};IsFullAmount:{IsFullAmount};LockedVolume:{LockedVolume};QuoteId:{QuoteId};Volume:{Volume}")]
  [ProtoContract]
  public class ProtoQuoteSnapshotEntry : IExtensible, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    private ulong? __pbn__LockedVolume;
    private ulong? __pbn__Bid;
    private ulong? __pbn__Ask;
    private bool? __pbn__IsFullAmount;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
      Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "volume", IsRequired = true)]
    public ulong Volume { get; set; }

    [ProtoMember(2, Name = "lockedVolume", IsRequired = false)]
    public ulong LockedVolume
    {
      get => this.__pbn__LockedVolume ?? 0UL;
      set => this.__pbn__LockedVolume = new ulong?(value);
    }

    public bool ShouldSerializeLockedVolume() => this.__pbn__LockedVolume.HasValue;

    public void ResetLockedVolume() => this.__pbn__LockedVolume = new ulong?();

    [ProtoMember(3, Name = "feedId", IsRequired = true)]
    public ulong FeedId { get; set; }

    /// <summary>
    /// Bid and Ask are independent, so an entry may carry either, both or neither. Both getters
    /// return 0 when unset, so check ShouldSerializeBid or ShouldSerializeAsk before treating 0 as
    /// a real value.
    /// </summary>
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

    /// <summary>
    /// QuoteId is a string, unlike the numeric volume and feed fields, and because it is required
    /// it is written on every serialization.
    /// </summary>
    [ProtoMember(6, Name = "quoteId", IsRequired = true)]
    public string QuoteId { get; set; }

    [ProtoMember(7, Name = "isFullAmount", IsRequired = false)]
    public bool IsFullAmount
    {
      get => this.__pbn__IsFullAmount ?? false;
      set => this.__pbn__IsFullAmount = new bool?(value);
    }

    public bool ShouldSerializeIsFullAmount() => this.__pbn__IsFullAmount.HasValue;

    public void ResetIsFullAmount() => this.__pbn__IsFullAmount = new bool?();

    /// <summary>
    /// Logged alphabetically, with presence flags for Ask, Bid, IsFullAmount and LockedVolume.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .Property(this.Ask, ShouldSerializeAsk(), nameof(this.Ask))
        .Property(this.Bid, ShouldSerializeBid(), nameof(this.Bid))
        .Property(this.FeedId, nameof(this.FeedId))
        .Property(this.IsFullAmount, ShouldSerializeIsFullAmount(), nameof(this.IsFullAmount))
        .Property(this.LockedVolume, ShouldSerializeLockedVolume(), nameof(this.LockedVolume))
        .Property(this.QuoteId, nameof(this.QuoteId))
        .Property(this.Volume, nameof(this.Volume));
    }
  }
}
