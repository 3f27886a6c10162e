/*
 * Request for TW ROI figures for a list of traders between two timestamps, with an optional
 * sharing code, serialized with protobuf-net. The Trader list is field 2 and is filled by
 * appending to the getter-only collection. FromTimestamp is required, while ToTimestamp and
 * SharingCode use nullable backing fields, which keep an absent value apart from 0 or an empty
 * string. Log is public here rather than an explicit interface implementation, so callers can
 * invoke it directly.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;

#pragma warning disable CS1591
namespace Core.Protobuf.JavaMirror.Messages {
  [ProtoContract()]
  public class ProtoJMTWRoiByTraderReq : IExtensible, IHasPayloadType, ILoggableProtoObject {
    private IExtension __pbn__extensionData;

    [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.JM_TW_ROI_BY_TRADER_REQ)]
    public ProtoCHPayloadType PayloadType {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_TW_ROI_BY_TRADER_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    [ProtoMember(3, IsRequired = true, Name = @"fromTimestamp")]
    public long FromTimestamp {
      get; set;
    }

    [ProtoMember(4, Name=@"toTimestamp")]
    public long ToTimestamp {
      // Unlike the other requests, there is no DefaultValue constant, so an unset ToTimestamp
      // reads as 0.
      get => __pbn__ToTimestamp ?? default(long);
      set => __pbn__ToTimestamp = value;
    }
    public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
    public void ResetToTimestamp() => __pbn__ToTimestamp = null;
    private long? __pbn__ToTimestamp;

    [ProtoMember(5, Name=@"sharingCode")]
    [global::System.ComponentModel.DefaultValue("")]
    public string SharingCode {
      get => __pbn__SharingCode ?? "";
      set => __pbn__SharingCode = value;
    }
    public bool ShouldSerializeSharingCode() => __pbn__SharingCode != null;
    public void ResetSharingCode() => __pbn__SharingCode = null;
    private string __pbn__SharingCode;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    uint IHasPayloadType.PayloadType => (uint) PayloadType;
    [ProtoMember(2, Name = @"trader")]
    public List<ProtoJMTrader> Trader { get; } = new List<ProtoJMTrader>();
    public void Log(IProtoLogBuilder protoLogger) {
      protoLogger
        .ListProperty(Trader, @"Trader", ListPropertyOptions.LogAll)
        .Property(SharingCode.Length == 0 ? SharingCode : "***", ShouldSerializeSharingCode(), @"SharingCode")
        .TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), @"ToTimestamp")
        .TimestampProperty(FromTimestamp, @"FromTimestamp");
    }
  }
}
#pragma warning restore CS1591
