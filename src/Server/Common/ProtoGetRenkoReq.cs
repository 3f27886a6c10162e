/*
 * Defines the request message for renko data of one symbol as a protobuf-net contract. SymbolId,
 * Height and ToTimestamp are required and always sent. PayloadType, Count and FromTimestamp keep
 * nullable backing fields, and their ShouldSerialize methods tell protobuf-net whether each was
 * set. Undeclared wire fields are kept in the extension store, and the explicit interface members
 * expose the numeric payload type and a log description.
 */
namespace Core.Protobuf.Server.Common;

using System;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract()]
[DebuggerDisplay("Count:{Count};FromTimestamp:{FromTimestamp};Height:{Height};PayloadType:{PayloadType};SymbolId:{SymbolId};ToTimestamp:{ToTimestamp}")]
public class ProtoGetRenkoReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    /// <summary>
    /// Backing store for wire fields outside this contract; protobuf-net fills and reads it through
    /// GetExtensionObject.
    /// </summary>
    private ProtoBuf.IExtension __pbn__extensionData;
    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_GET_RENKO_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      // When nothing was assigned, the getter falls back to PROTO_GET_RENKO_REQ, so a fresh
      // request already identifies itself without writing tag 1.
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_RENKO_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, IsRequired = true, Name = @"symbolId")]
    public ulong SymbolId { get; set; }

    [ProtoMember(3, IsRequired = true, Name = @"height")]
    public uint Height { get; set; }

    [ProtoMember(4, IsRequired = true, Name = @"toTimestamp")]
    public ulong ToTimestamp { get; set; }

    private uint? __pbn__Count;
    [ProtoMember(5, Name = @"count")]
    public uint Count
    {
      get => __pbn__Count ?? default(uint);
      set => __pbn__Count = value;
    }
    /// <summary>
    /// Returns true once Count has been assigned, even if the value is 0. A new request reads Count
    /// as 0 with this false, so tag 5 is omitted.
    /// </summary>
    public bool ShouldSerializeCount() => __pbn__Count != null;
    public void ResetCount() => __pbn__Count = null;

    private ulong? __pbn__FromTimestamp;
    /// <summary>
    /// Uses tag 6, unlike the range bar request, which puts FromTimestamp at tag 7.
    /// </summary>
    [ProtoMember(6, Name = @"fromTimestamp")]
    public ulong FromTimestamp
    {
      get => __pbn__FromTimestamp ?? default(ulong);
      set => __pbn__FromTimestamp = value;
    }
    public bool ShouldSerializeFromTimestamp() => __pbn__FromTimestamp != null;
    public void ResetFromTimestamp() => __pbn__FromTimestamp = null;

    /// <summary>
    /// Count and FromTimestamp carry their set flags. Height, SymbolId and ToTimestamp are required
    /// and pass only their values.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
      => builder.Property(this.Count, ShouldSerializeCount(), nameof(this.Count))
        .TimestampProperty(this.FromTimestamp, ShouldSerializeFromTimestamp(), nameof(this.FromTimestamp))
        .Property(this.Height, nameof(this.Height))
        .Property(this.SymbolId, nameof(this.SymbolId))
        .TimestampProperty(this.ToTimestamp, nameof(this.ToTimestamp));

    /// <summary>
    /// Casts the enum to its underlying number for callers typed as IHasPayloadType.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
