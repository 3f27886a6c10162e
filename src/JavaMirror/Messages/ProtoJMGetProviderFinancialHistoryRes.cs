/*
 * Response to the provider financial history request, carrying an optional all-time ROI and two
 * repeated lists of history entries, one per element type. protobuf-net fills the lists by
 * appending to the getter-only collections, which start empty, so a reply with no entries yields
 * empty lists rather than null. AllTimeRoi keeps a nullable backing field, so a reply that omits
 * it reads as 0 while ShouldSerializeAllTimeRoi still reports it as absent.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.Collections.Generic;
#pragma warning disable CS1591

namespace Core.Protobuf.JavaMirror.Messages
{
[ProtoContract()]
[DebuggerDisplay("AllTimeRoi:{AllTimeRoi};FinancialHistory:{FinancialHistory};FinancialHistoryCommissionAdjusted:{FinancialHistoryCommissionAdjusted};PayloadType:{PayloadType}")]
public class ProtoJMGetProviderFinancialHistoryRes : IExtensible, ILoggableProtoObject, IHasPayloadType
{
  private IExtension __pbn__extensionData;

  [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_GET_PROVIDER_FINANCIAL_HISTORY_RES)]
  public ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_PROVIDER_FINANCIAL_HISTORY_RES;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private ProtoCHPayloadType? __pbn__PayloadType;

  [ProtoMember(4, Name = @"allTimeRoi")]
  public long AllTimeRoi
  {
    // Returns 0 when field 4 was not received. Check ShouldSerializeAllTimeRoi to tell that case
    // from a zero that was actually sent.
    get => __pbn__AllTimeRoi ?? default(long);
    set => __pbn__AllTimeRoi = value;
  }
  public bool ShouldSerializeAllTimeRoi() => __pbn__AllTimeRoi != null;
  public void ResetAllTimeRoi() => __pbn__AllTimeRoi = null;
  void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
    .Property(AllTimeRoi, ShouldSerializeAllTimeRoi(), @"AllTimeRoi")
    .ListProperty(FinancialHistory, @"FinancialHistory", ListPropertyOptions.None)
    .ListProperty(FinancialHistoryCommissionAdjusted, @"FinancialHistoryCommissionAdjusted", ListPropertyOptions.None);

  uint IHasPayloadType.PayloadType => (uint)PayloadType;

  /// <summary>
  /// Marked Obsolete, so code that uses it gets a compiler warning. It is still serialized as field
  /// 2 and still logged.
  /// </summary>
  [ProtoMember(2, Name = @"financialHistory")]
  [Obsolete]
  public List<ProtoJMTraderFinancialHistory> FinancialHistory { get; } = new List<ProtoJMTraderFinancialHistory>();

  [ProtoMember(3, Name = @"financialHistoryCommissionAdjusted")]
  public List<ProtoJMProviderFinancialHistory> FinancialHistoryCommissionAdjusted { get; } = new List<ProtoJMProviderFinancialHistory>();

  private long? __pbn__AllTimeRoi;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
}

}
#pragma warning restore CS1591
