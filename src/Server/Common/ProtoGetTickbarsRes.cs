/*
 * Defines the tick bar response as a protobuf-net contract. It carries a symbol id, a period, a
 * list of ProtoTickbar items and a HasMore flag. Only PayloadType keeps a nullable backing field;
 * the other scalars are required and always written. The Log method is public, so callers can
 * invoke it on the class directly.
 */
namespace Core.Protobuf.Server.Common;

using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract()]
public class ProtoGetTickbarsRes : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private ProtoBuf.IExtension __pbn__extensionData;
    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_GET_TICKBARS_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_TICKBARS_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Typed long here, where the range bar and renko requests use ulong for their SymbolId.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"symbolId")]
    public long SymbolId { get; set; }

    /// <summary>
    /// The initializer makes T2 the value when nothing is assigned. Because the field is required,
    /// that T2 is still written to the wire.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = @"period")]
    public ProtoTickbarPeriod Period { get; set; } = ProtoTickbarPeriod.T2;

    [ProtoMember(4, Name = @"tickbar")]
    public List<ProtoTickbar> Tickbar { get; } = new List<ProtoTickbar>();

    [ProtoMember(5, IsRequired = true, Name = @"hasMore")]
    public bool HasMore { get; set; }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Passes no set flags, since the logged scalars are all required. PayloadType is not handed to
    /// the builder.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
      => protoLogger
        .Property(this.HasMore, nameof(this.HasMore))
        .Property(this.Period, nameof(this.Period))
        .Property(this.SymbolId, nameof(this.SymbolId))
        .ListProperty(this.Tickbar, nameof(this.Tickbar));
  }
