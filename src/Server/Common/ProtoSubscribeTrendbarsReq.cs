/*
 * Defines the request to subscribe to trend bars of one symbol and period as a protobuf-net
 * contract. Period is the only required field. Symbol, SymbolId, SendOnlyFirstTick and PayloadType
 * sit in nullable backing fields, and ShouldSerialize methods tell protobuf-net whether to emit
 * each. Undeclared wire fields are kept in the extension store, and the logging hook reports each
 * field with its set flag where it has one.
 */
namespace Core.Protobuf.Server.Common;

using System;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract()]
[DebuggerDisplay("PayloadType:{PayloadType};Period:{Period};SendOnlyFirstTick:{SendOnlyFirstTick};Symbol:{Symbol};SymbolId:{SymbolId}")]
public class ProtoSubscribeTrendbarsReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private ProtoBuf.IExtension __pbn__extensionData;
    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_SUBSCRIBE_TRENDBARS_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SUBSCRIBE_TRENDBARS_REQ;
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

    /// <summary>
    /// The initializer sets M1 as the value when nothing is assigned. The field is required, so
    /// that value is always sent.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = @"period")]
    public ProtoTrendbarPeriod Period { get; set; } = ProtoTrendbarPeriod.M1;

    private long? __pbn__SymbolId;
    [ProtoMember(4, Name = @"symbolId")]
    public long SymbolId
    {
      // Optional here, so a request built without it omits tag 4 while the getter reads 0.
      get => __pbn__SymbolId ?? default(long);
      set => __pbn__SymbolId = value;
    }
    public bool ShouldSerializeSymbolId() => __pbn__SymbolId != null;
    public void ResetSymbolId() => __pbn__SymbolId = null;

    private bool? __pbn__SendOnlyFirstTick;
    [ProtoMember(5, Name = @"sendOnlyFirstTick")]
    [DefaultValue(false)]
    public bool SendOnlyFirstTick
    {
      // Example: unset reads false and is not sent. After an explicit SendOnlyFirstTick = false,
      // ShouldSerializeSendOnlyFirstTick returns true and false goes on the wire.
      get => __pbn__SendOnlyFirstTick ?? default(bool);
      set => __pbn__SendOnlyFirstTick = value;
    }
    public bool ShouldSerializeSendOnlyFirstTick() => __pbn__SendOnlyFirstTick != null;
    public void ResetSendOnlyFirstTick() => __pbn__SendOnlyFirstTick = null;

    /// <summary>
    /// Period is logged without a flag because it is required. The other three fields pass their
    /// ShouldSerialize result so the builder can tell unset from default.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
      => builder.Property(this.Period, nameof(this.Period))
        .Property(this.SendOnlyFirstTick, ShouldSerializeSendOnlyFirstTick(), nameof(this.SendOnlyFirstTick))
        .Property(this.Symbol, ShouldSerializeSymbol(), nameof(this.Symbol))
        .Property(this.SymbolId, ShouldSerializeSymbolId(), nameof(this.SymbolId));

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
  }
