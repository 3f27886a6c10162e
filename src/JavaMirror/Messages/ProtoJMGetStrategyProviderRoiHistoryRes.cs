/*
 * Defines a protobuf-net response that holds two repeated lists, one of ProtoJMTraderRoi entries
 * and one of ProtoJMStrategyProviderRoi entries. It also has a payload type that defaults to this
 * message's own constant. Log passes both lists to the log builder with ListPropertyOptions.None.
 * The explicit IHasPayloadType member reports the payload type as a uint.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract]
  [DebuggerDisplay(
    "PayloadType:{PayloadType};" +
    "Roi:{Roi};" +
    "RoiCommissionAdjusted:{RoiCommissionAdjusted}"
  )]
  public class ProtoJMGetStrategyProviderRoiHistoryRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_GET_STRATEGY_PROVIDER_ROI_HISTORY_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_STRATEGY_PROVIDER_ROI_HISTORY_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .ListProperty(Roi, nameof(Roi), ListPropertyOptions.None)
        .ListProperty(RoiCommissionAdjusted, nameof(RoiCommissionAdjusted), ListPropertyOptions.None);
    }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    [ProtoMember(2, Name = "roi")]
    public List<ProtoJMTraderRoi> Roi { get; } = new List<ProtoJMTraderRoi>();

    /// <summary>
    /// Field 3 has a different element type from field 2. An empty list writes no entries and reads
    /// back as empty.
    /// </summary>
    [ProtoMember(3, Name = "roiCommissionAdjusted")]
    public List<ProtoJMStrategyProviderRoi> RoiCommissionAdjusted { get; } = new List<ProtoJMStrategyProviderRoi>();

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
