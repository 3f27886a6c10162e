/*
 * Request message, serialized with protobuf-net, for the monthly ROI of one strategy provider
 * between two timestamps. StrategyProviderId and FromTimestamp are marked required, so they are
 * written even when 0. ToTimestamp and PayloadType are optional and read back as fixed defaults
 * when absent. Its field numbers (2, 3, 4) differ from those of the provider financial history
 * request (2, 4, 5), so the bytes of one do not map field for field onto the other.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
#pragma warning disable CS1591

namespace Core.Protobuf.JavaMirror.Messages
{
[ProtoContract()]
[DebuggerDisplay("FromTimestamp:{FromTimestamp};PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId};ToTimestamp:{ToTimestamp}")]
public class ProtoJMGetStrategyProviderMonthlyRoiReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
  private IExtension __pbn__extensionData;

  [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_GET_STRATEGY_PROVIDER_MONTHLY_ROI_REQ)]
  public ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_STRATEGY_PROVIDER_MONTHLY_ROI_REQ;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private ProtoCHPayloadType? __pbn__PayloadType;

  [ProtoMember(2, IsRequired = true, Name = @"strategyProviderId")]
  public long StrategyProviderId { get; set; }

  [ProtoMember(3, IsRequired = true, Name = @"fromTimestamp")]
  public long FromTimestamp { get; set; }

  [ProtoMember(4, Name = @"toTimestamp")]
  [global::System.ComponentModel.DefaultValue(7258118400000L)]
  public long ToTimestamp
  {
    // When field 4 was not received, the getter returns this constant. ResetToTimestamp restores
    // that state and stops the field from being written.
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
