/*
 * Request message for a trader's monthly ROI over a time range, where the trader is selected by
 * the pair PlantId and TraderLogin. PlantId, TraderLogin and FromTimestamp are marked required, so
 * protobuf-net writes them on every serialize. ToTimestamp is optional and falls back to a fixed
 * constant when unset.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
#pragma warning disable CS1591

namespace Core.Protobuf.JavaMirror.Messages
{
[ProtoContract()]
[DebuggerDisplay("FromTimestamp:{FromTimestamp};PayloadType:{PayloadType};PlantId:{PlantId};ToTimestamp:{ToTimestamp};TraderLogin:{TraderLogin}")]
public class ProtoJMGetTraderMonthlyRoiReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
  private IExtension __pbn__extensionData;

  [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_GET_TRADER_MONTHLY_ROI_REQ)]
  public ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_TRADER_MONTHLY_ROI_REQ;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private ProtoCHPayloadType? __pbn__PayloadType;

  [ProtoMember(2, IsRequired = true, Name = @"plantId")]
  public string PlantId { get; set; }

  [ProtoMember(3, IsRequired = true, Name = @"traderLogin")]
  public long TraderLogin { get; set; }

  [ProtoMember(4, IsRequired = true, Name = @"fromTimestamp")]
  public long FromTimestamp { get; set; }

  [ProtoMember(5, Name = @"toTimestamp")]
  [global::System.ComponentModel.DefaultValue(7258118400000L)]
  public long ToTimestamp
  {
    // This is the same default constant used by the other monthly and history requests. An
    // explicit assignment of that same value is still written, because the backing field is then
    // non-null.
    get => __pbn__ToTimestamp ?? 7258118400000L;
    set => __pbn__ToTimestamp = value;
  }
  public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
  public void ResetToTimestamp() => __pbn__ToTimestamp = null;
  void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
    .TimestampProperty(FromTimestamp, @"FromTimestamp")
    .Property(PlantId, @"PlantId")
    .TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), @"ToTimestamp")
    .Property(TraderLogin, @"TraderLogin");

  uint IHasPayloadType.PayloadType => (uint)PayloadType;

  private long? __pbn__ToTimestamp;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
}

}
#pragma warning restore CS1591
