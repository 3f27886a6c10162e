/*
 * Protobuf contract for a named price stream that holds a list of per-symbol entries (tag 6),
 * along with an optional description, deleted flag and last-update timestamp. The optional fields
 * use nullable or null backing values, so protobuf-net writes them only when their ShouldSerialize
 * method returns true. Log passes the scalar properties with presence flags, the symbol list
 * through ListProperty and the timestamp through TimestampProperty.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
  [DebuggerDisplay("Deleted:{Deleted};Description:{Description};Name:{Name};PriceStreamId:{PriceStreamId};PriceStreamSymbol:{PriceStreamSymbol};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
  [ProtoContract]
  public class ProtoPriceStream : IExtensible, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    private string __pbn__Description;
    private bool? __pbn__Deleted;
    private long? __pbn__UtcLastUpdateTimestamp;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
      Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "priceStreamId", IsRequired = true)]
    public long PriceStreamId { get; set; }

    [ProtoMember(2, Name = "name", IsRequired = true)]
    public string Name { get; set; }

    [ProtoMember(3, Name = "description", IsRequired = false)]
    [DefaultValue("")]
    public string Description
    {
      get => this.__pbn__Description ?? "";
      set => this.__pbn__Description = value;
    }

    public bool ShouldSerializeDescription() => this.__pbn__Description != null;

    public void ResetDescription() => this.__pbn__Description = null;

    [ProtoMember(4, Name = "deleted", IsRequired = false)]
    public bool Deleted
    {
      // An unset Deleted reads false, the same as an explicit false; use ShouldSerializeDeleted to
      // tell them apart.
      get => this.__pbn__Deleted ?? false;
      set => this.__pbn__Deleted = new bool?(value);
    }

    public bool ShouldSerializeDeleted() => this.__pbn__Deleted.HasValue;

    public void ResetDeleted() => this.__pbn__Deleted = new bool?();

    [ProtoMember(5, Name = "utcLastUpdateTimestamp", IsRequired = false)]
    public long UtcLastUpdateTimestamp
    {
      get => this.__pbn__UtcLastUpdateTimestamp ?? 0L;
      set => this.__pbn__UtcLastUpdateTimestamp = new long?(value);
    }

    public bool ShouldSerializeUtcLastUpdateTimestamp() => this.__pbn__UtcLastUpdateTimestamp.HasValue;

    public void ResetUtcLastUpdateTimestamp() => this.__pbn__UtcLastUpdateTimestamp = new long?();

    /// <summary>
    /// The list is get-only and created with the instance, so it is never null. Callers add or
    /// clear entries instead of replacing it, and protobuf-net fills this same list when reading.
    /// An empty list writes no tag 6 entries.
    /// </summary>
    [ProtoMember(6, Name = "priceStreamSymbol")]
    public List<ProtoPriceStreamSymbol> PriceStreamSymbol { get; } = new List<ProtoPriceStreamSymbol>();

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // Only the symbol list goes through ListProperty and only the timestamp through
      // TimestampProperty; the rest use Property, with presence flags for Deleted and Description.
      builder
        .Property(this.Deleted, ShouldSerializeDeleted(), nameof(this.Deleted))
        .Property(this.Description, ShouldSerializeDescription(), nameof(this.Description))
        .Property(this.Name, nameof(this.Name))
        .Property(this.PriceStreamId, nameof(this.PriceStreamId))
        .ListProperty(this.PriceStreamSymbol, nameof(this.PriceStreamSymbol), ListPropertyOptions.None)
        .TimestampProperty(this.UtcLastUpdateTimestamp, ShouldSerializeUtcLastUpdateTimestamp(), nameof(this.UtcLastUpdateTimestamp));
    }
  }
}
