/*
 * Defines the request to unsubscribe from trend bars as a protobuf-net contract. Its fields match
 * the subscribe request minus SendOnlyFirstTick: an obsolete Symbol string, a required Period and
 * an optional SymbolId. Optional values keep nullable backing fields, so ShouldSerialize reports
 * whether they were set. The logging hook passes those flags to the builder.
 */
namespace Core.Protobuf.Server.Common;

using System;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract()]
[DebuggerDisplay("PayloadType:{PayloadType};Period:{Period};Symbol:{Symbol};SymbolId:{SymbolId}")]
public class ProtoUnsubscribeTrendbarsReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private ProtoBuf.IExtension __pbn__extensionData;
    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_UNSUBSCRIBE_TRENDBARS_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UNSUBSCRIBE_TRENDBARS_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    private string __pbn__Symbol;
    [ProtoMember(2, Name = @"symbol")]
    [System.ComponentModel.DefaultValue("")]
    [System.Obsolete]
    public string Symbol
    {
      get => __pbn__Symbol ?? "";
      set => __pbn__Symbol = value;
    }
    public bool ShouldSerializeSymbol() => __pbn__Symbol != null;
    public void ResetSymbol() => __pbn__Symbol = null;

    [ProtoMember(3, IsRequired = true, Name = @"period")]
    public ProtoTrendbarPeriod Period { get; set; } = ProtoTrendbarPeriod.M1;

    private long? __pbn__SymbolId;
    [ProtoMember(4, Name = @"symbolId")]
    public long SymbolId
    {
      // Reads 0 when unset. ShouldSerializeSymbolId then stays false, and tag 4 is not sent.
      get => __pbn__SymbolId ?? default(long);
      set => __pbn__SymbolId = value;
    }
    public bool ShouldSerializeSymbolId() => __pbn__SymbolId != null;
    public void ResetSymbolId() => __pbn__SymbolId = null;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
      => builder.Property(this.Period, nameof(this.Period))
        .Property(this.Symbol, ShouldSerializeSymbol(), nameof(this.Symbol))
        .Property(this.SymbolId, ShouldSerializeSymbolId(), nameof(this.SymbolId));

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
