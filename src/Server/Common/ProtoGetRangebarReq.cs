/*
 * Defines the request message for range bars of one symbol as a protobuf-net contract. SymbolId,
 * Height and ToTimestamp are required, so they are always written. PayloadType, Count and
 * FromTimestamp live in nullable backing fields. This lets the class tell "never set" apart from
 * "set to zero", and protobuf-net calls the matching ShouldSerialize methods to decide whether to
 * emit each one. Fields the contract does not declare are kept in the extension store, and the
 * logging hook hands every declared value to a builder.
 */
namespace Core.Protobuf.Server.Common;

using System;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract()]
[DebuggerDisplay("Count:{Count};FromTimestamp:{FromTimestamp};Height:{Height};PayloadType:{PayloadType};SymbolId:{SymbolId};ToTimestamp:{ToTimestamp}")]
public class ProtoGetRangebarReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    /// <summary>
    /// Holds wire fields this contract does not declare; protobuf-net reaches it through
    /// GetExtensionObject, so such fields are kept when the message is read and written back.
    /// </summary>
    private ProtoBuf.IExtension __pbn__extensionData;
    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_GET_RANGE_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      // A null backing field means the field was never set. The getter then reports
      // PROTO_GET_RANGE_REQ, the same value as the DefaultValue attribute, while
      // ShouldSerializePayloadType stays false.
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_RANGE_REQ;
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
    /// Example: a new request reads Count as 0 and this returns false, so tag 5 is left out. After
    /// Count = 0 the getter still gives 0, but this returns true and the zero is sent. ResetCount
    /// returns the field to the unset state.
    /// </summary>
    public bool ShouldSerializeCount() => __pbn__Count != null;
    public void ResetCount() => __pbn__Count = null;

    private ulong? __pbn__FromTimestamp;
    /// <summary>
    /// The wire tag here is 7, while the renko request uses tag 6 for its FromTimestamp, so the two
    /// requests do not share a field layout.
    /// </summary>
    [ProtoMember(7, Name = @"fromTimestamp")]
    public ulong FromTimestamp
    {
      get => __pbn__FromTimestamp ?? default(ulong);
      set => __pbn__FromTimestamp = value;
    }
    public bool ShouldSerializeFromTimestamp() => __pbn__FromTimestamp != null;
    public void ResetFromTimestamp() => __pbn__FromTimestamp = null;

    /// <summary>
    /// Optional fields pass their ShouldSerialize result next to the value, so the builder can tell
    /// an unset field from a zero. Required fields pass only the value.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
      => builder.Property(this.Count, ShouldSerializeCount(), nameof(this.Count))
        .TimestampProperty(this.FromTimestamp, ShouldSerializeFromTimestamp(), nameof(this.FromTimestamp))
        .Property(this.Height, nameof(this.Height))
        .Property(this.SymbolId, nameof(this.SymbolId))
        .TimestampProperty(this.ToTimestamp, nameof(this.ToTimestamp));

    /// <summary>
    /// Gives code that only knows IHasPayloadType the enum as its underlying unsigned number.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
