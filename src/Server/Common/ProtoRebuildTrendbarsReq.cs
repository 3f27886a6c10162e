/*
 * Carries a symbol id, a starting trendbar period and a from/to timestamp pair as a protobuf-net
 * request whose payload type defaults to PROTO_REBUILD_TRENDBARS_REQ. All four parameters are
 * required fields. The DebuggerDisplay string shows every field in the debugger, and Log passes
 * the two timestamps to TimestampProperty and the period and symbol id to Property.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract]
  [DebuggerDisplay("FromTimestamp:{FromTimestamp};PayloadType:{PayloadType};RecalculateFromPeriod:{RecalculateFromPeriod};SymbolId:{SymbolId};ToTimestamp:{ToTimestamp}")]
  public class ProtoRebuildTrendbarsReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_REBUILD_TRENDBARS_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_REBUILD_TRENDBARS_REQ;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    [ProtoMember(2, Name = "symbolId", IsRequired = true)]
    public ulong SymbolId { get; set; }

    [ProtoMember(3, Name = "recalculateFromPeriod", IsRequired = true)]
    public ProtoTrendbarPeriod RecalculateFromPeriod { get; set; } = ProtoTrendbarPeriod.M1;

    [ProtoMember(4, Name = "fromTimestamp", IsRequired = true)]
    public ulong FromTimestamp { get; set; }

    [ProtoMember(5, Name = "toTimestamp", IsRequired = true)]
    public ulong ToTimestamp { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.TimestampProperty(FromTimestamp, "FromTimestamp").Property(RecalculateFromPeriod, "RecalculateFromPeriod").Property(SymbolId, "SymbolId").TimestampProperty(ToTimestamp, "ToTimestamp");
    }

    uint IHasPayloadType.PayloadType
    {
      get => (uint) this.PayloadType;
    }
  }
}
