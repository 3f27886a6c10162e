/*
 * Request message, serialized with protobuf-net, that asks for the financial history of one
 * strategy provider over a time range. A caller sets StrategyProviderId and FromTimestamp, which
 * are marked required and so are written even when 0, and may set ToTimestamp. Unset optional
 * fields read back as fixed defaults and are left off the wire. The payload type defaults to this
 * request's own enum member, so code reading IHasPayloadType can route the message without it
 * being set.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
#pragma warning disable CS1591

namespace Core.Protobuf.JavaMirror.Messages
{
[ProtoContract()]
[DebuggerDisplay("FromTimestamp:{FromTimestamp};PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId};ToTimestamp:{ToTimestamp}")]
public class ProtoJMGetProviderFinancialHistoryReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
  private IExtension __pbn__extensionData;

  [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_GET_PROVIDER_FINANCIAL_HISTORY_REQ)]
  public ProtoCHPayloadType PayloadType
  {
    // A null backing field reads as this request's own type. The setter stores any value, even
    // that same default, which makes ShouldSerializePayloadType true and puts field 1 on the wire.
    get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_PROVIDER_FINANCIAL_HISTORY_REQ;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private ProtoCHPayloadType? __pbn__PayloadType;

  [ProtoMember(2, IsRequired = true, Name = @"strategyProviderId")]
  public long StrategyProviderId { get; set; }

  /// <summary>
  /// Tag 3 is not used by this class. The numbers here must match the peer's schema, so renumbering
  /// breaks decoding.
  /// </summary>
  [ProtoMember(4, IsRequired = true, Name = @"fromTimestamp")]
  public long FromTimestamp { get; set; }

  [ProtoMember(5, Name = @"toTimestamp")]
  [global::System.ComponentModel.DefaultValue(7258118400000L)]
  public long ToTimestamp
  {
    get => __pbn__ToTimestamp ?? 7258118400000L;
    set => __pbn__ToTimestamp = value;
  }
  public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
  public void ResetToTimestamp() => __pbn__ToTimestamp = null;
  void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
    .TimestampProperty(FromTimestamp, @"FromTimestamp")
    .Property(StrategyProviderId, @"StrategyProviderId")
    .TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), @"ToTimestamp");

  uint IHasPayloadType.PayloadType => (uint)PayloadType;

  private long? __pbn__ToTimestamp;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
}

}
#pragma warning restore CS1591
