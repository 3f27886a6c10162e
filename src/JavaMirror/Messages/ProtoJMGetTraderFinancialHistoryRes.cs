/*
 * Response carrying a trader's financial history entries and an optional all-time ROI, serialized
 * with protobuf-net. It uses the same trader history element type as the obsolete list on the
 * provider response. Here that list is field 2, and AllTimeRoi is field 3 rather than 4.
 * FinancialHistory starts empty and is filled by appending, while AllTimeRoi uses a nullable
 * backing field to separate a sent value from an absent one.
 */
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;
using System.Collections.Generic;
#pragma warning disable CS1591

namespace Core.Protobuf.JavaMirror.Messages
{
[ProtoContract()]
[DebuggerDisplay("AllTimeRoi:{AllTimeRoi};FinancialHistory:{FinancialHistory};PayloadType:{PayloadType}")]
public class ProtoJMGetTraderFinancialHistoryRes : IExtensible, ILoggableProtoObject, IHasPayloadType
{
  private IExtension __pbn__extensionData;

  [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
  [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_GET_TRADER_FINANCIAL_HISTORY_RES)]
  public ProtoCHPayloadType PayloadType
  {
    get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_TRADER_FINANCIAL_HISTORY_RES;
    set => __pbn__PayloadType = value;
  }
  public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
  public void ResetPayloadType() => __pbn__PayloadType = null;
  private ProtoCHPayloadType? __pbn__PayloadType;

  [ProtoMember(3, Name = @"allTimeRoi")]
  public long AllTimeRoi
  {
    get => __pbn__AllTimeRoi ?? default(long);
    set => __pbn__AllTimeRoi = value;
  }
  public bool ShouldSerializeAllTimeRoi() => __pbn__AllTimeRoi != null;
  public void ResetAllTimeRoi() => __pbn__AllTimeRoi = null;
  /// <summary>
  /// AllTimeRoi is passed along with its serialize flag, so the log builder learns whether a value
  /// was present, not just the 0 the getter returns when it is absent.
  /// </summary>
  void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
    .Property(AllTimeRoi, ShouldSerializeAllTimeRoi(), @"AllTimeRoi")
    .ListProperty(FinancialHistory, @"FinancialHistory", ListPropertyOptions.None);

  uint IHasPayloadType.PayloadType => (uint)PayloadType;

  [ProtoMember(2, Name = @"financialHistory")]
  public List<ProtoJMTraderFinancialHistory> FinancialHistory { get; } = new List<ProtoJMTraderFinancialHistory>();

  private long? __pbn__AllTimeRoi;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
}

}
#pragma warning restore CS1591
