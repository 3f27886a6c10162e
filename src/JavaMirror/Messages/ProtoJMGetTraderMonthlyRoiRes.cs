/*
 * Response to the trader monthly ROI request, carrying one repeated list of monthly trader ROI
 * entries after the payload type. Roi is a getter-only list created empty. protobuf-net appends
 * each decoded entry to it, and an empty list writes nothing for field 2.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
#pragma warning disable CS1591

namespace Core.Protobuf.JavaMirror.Messages
{
[ProtoContract()]
[DebuggerDisplay("PayloadType:{PayloadType};Roi:{Roi}")]
public class ProtoJMGetTraderMonthlyRoiRes : IExtensible, ILoggableProtoObject, IHasPayloadType
{
  private IExtension __pbn__extensionData;

  [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_GET_TRADER_MONTHLY_ROI_RES)]
  public ProtoCHPayloadType PayloadType
  {
    // Defaults to the RES member when field 1 is absent, so IHasPayloadType reports the right type
    // even for a freshly constructed instance.
    get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_TRADER_MONTHLY_ROI_RES;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private ProtoCHPayloadType? __pbn__PayloadType;

  void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
    .ListProperty(Roi, @"Roi", ListPropertyOptions.None);

  uint IHasPayloadType.PayloadType => (uint)PayloadType;

  [ProtoMember(2, Name = @"roi")]
  public List<ProtoJMMonthlyTraderRoi> Roi { get; } = new List<ProtoJMMonthlyTraderRoi>();

  IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
}

}
#pragma warning restore CS1591
