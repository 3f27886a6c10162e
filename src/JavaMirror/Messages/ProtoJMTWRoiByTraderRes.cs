/*
 * Response to the TW ROI by trader request, carrying a list of per-trader ROI entries and an
 * optional all-time ROI. Roi is field 2 and starts empty, so decoding appends to it. AllTimeRoi is
 * field 3 with a nullable backing field, so it reads as 0 when absent while
 * ShouldSerializeAllTimeRoi reports false. Log is public and logs the list with LogAll before
 * AllTimeRoi.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;

#pragma warning disable CS1591
namespace Core.Protobuf.JavaMirror.Messages {
  [ProtoContract()]
  public class ProtoJMTWRoiByTraderRes : IExtensible, IHasPayloadType, ILoggableProtoObject {
    private IExtension __pbn__extensionData;

    [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_TW_ROI_BY_TRADER_RES)]
    public ProtoCHPayloadType PayloadType {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_TW_ROI_BY_TRADER_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    [ProtoMember(3, Name=@"allTimeRoi")]
    public long AllTimeRoi {
      get => __pbn__AllTimeRoi ?? default(long);
      set => __pbn__AllTimeRoi = value;
    }
    public bool ShouldSerializeAllTimeRoi() => __pbn__AllTimeRoi != null;
    public void ResetAllTimeRoi() => __pbn__AllTimeRoi = null;
    private long? __pbn__AllTimeRoi;
    /// <summary>
    /// Returns the store protobuf-net uses to keep fields this class does not declare, creating it
    /// on demand when createIfMissing is true. Those fields then survive a decode and re-encode.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    uint IHasPayloadType.PayloadType => (uint) PayloadType;
    [ProtoMember(2, Name = @"roi")]
    public List<ProtoJMTWRoiByTrader> Roi { get; } = new List<ProtoJMTWRoiByTrader>();
    public void Log(IProtoLogBuilder protoLogger) {
      protoLogger
        .ListProperty(Roi, @"Roi", ListPropertyOptions.LogAll)
        .Property(AllTimeRoi, ShouldSerializeAllTimeRoi(), @"AllTimeRoi");
    }
  }
}
#pragma warning restore CS1591
