/*
 * Response to the strategy provider monthly ROI request, holding two repeated lists: Roi of trader
 * ROI entries and RoiCommissionAdjusted of strategy provider ROI entries. Both are getter-only
 * lists created empty, so protobuf-net appends decoded items to them. Callers fill them by adding
 * items rather than by assigning new lists. The class carries no scalar data beyond the payload
 * type.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
#pragma warning disable CS1591

namespace Core.Protobuf.JavaMirror.Messages
{
[ProtoContract()]
[DebuggerDisplay("PayloadType:{PayloadType};Roi:{Roi};RoiCommissionAdjusted:{RoiCommissionAdjusted}")]
public class ProtoJMGetStrategyProviderMonthlyRoiRes : IExtensible, ILoggableProtoObject, IHasPayloadType
{
  private IExtension __pbn__extensionData;

  [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_GET_STRATEGY_PROVIDER_MONTHLY_ROI_RES)]
  public ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_STRATEGY_PROVIDER_MONTHLY_ROI_RES;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private ProtoCHPayloadType? __pbn__PayloadType;

  /// <summary>
  /// Logs both lists with ListPropertyOptions.None, unlike the TW ROI messages, which pass LogAll.
  /// </summary>
  void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
    .ListProperty(Roi, @"Roi", ListPropertyOptions.None)
    .ListProperty(RoiCommissionAdjusted, @"RoiCommissionAdjusted", ListPropertyOptions.None);

  uint IHasPayloadType.PayloadType => (uint)PayloadType;

  [ProtoMember(2, Name = @"roi")]
  public List<ProtoJMMonthlyTraderRoi> Roi { get; } = new List<ProtoJMMonthlyTraderRoi>();

  /// <summary>
  /// Field 3. With no entries, nothing is written for it, and the decoded list stays empty.
  /// </summary>
  [ProtoMember(3, Name = @"roiCommissionAdjusted")]
  public List<ProtoJMMonthlyStrategyProviderRoi> RoiCommissionAdjusted { get; } = new List<ProtoJMMonthlyStrategyProviderRoi>();

  IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
}

}
#pragma warning restore CS1591
