/*
 * Defines a protobuf-net request keyed by plant id and trader login over a time range with a
 * required start and an optional end. An optional string filter sits on top. Each optional field
 * keeps a nullable backing field: its getter substitutes a default, its ShouldSerialize method
 * reports whether a value was set and so whether it is written, and its Reset method clears it
 * again. Log hands all five data fields to the builder, passing the set flags for the two optional
 * ones.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

// ReSharper disable once CheckNamespace
namespace Core.Protobuf.JavaMirror.Messages
{
  /// <summary>
  /// In contrast to <see cref="ProtoJMGetTraderRoiHistoryReq"/> this class contains a filter
  /// criterion called sharingCode.
  /// </summary>
  [ProtoContract]
  [DebuggerDisplay(
    "FromTimestamp:{FromTimestamp};" +
    "PayloadType:{PayloadType};" +
    "PlantId:{PlantId};" +
    "SharingCode:{SharingCode};" +
    "ToTimestamp:{ToTimestamp};" +
    "TraderLogin:{TraderLogin}"
  )]
  public class ProtoJMGetTraderFinancialHistoryReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_GET_TRADER_FINANCIAL_HISTORY_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_TRADER_FINANCIAL_HISTORY_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// This field is required on the wire, but the property starts as null, so callers need to
    /// assign it before the message is serialized.
    /// </summary>
    [ProtoMember(2, Name = "plantId", IsRequired = true)]
    public string PlantId { get; set; }

    [ProtoMember(3, Name = "traderLogin", IsRequired = true)]
    public long TraderLogin { get; set; }

    /// <summary>
    /// A start time that is never assigned stays 0 and is still written, because the member is
    /// required.
    /// </summary>
    [ProtoMember(4, Name = "fromTimestamp", IsRequired = true)]
    public long FromTimestamp { get; set; }

    [ProtoMember(5, Name = "toTimestamp", IsRequired = false), DefaultValue(7258118400000L)]
    public long ToTimestamp
    {
      // An unset end time reads as 7258118400000, the same fixed default used by the other history
      // requests in this namespace.
      get { return __pbn__ToTimestamp ?? 7258118400000L; }
      set { __pbn__ToTimestamp = value; }
    }
    public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
    public void ResetToTimestamp() => __pbn__ToTimestamp = null;
    private long? __pbn__ToTimestamp;

    [ProtoMember(6, Name = "sharingCode", IsRequired = false), DefaultValue("")]
    public string SharingCode
    {
      // Reads never return null: an unset or null value comes back as an empty string. The getter
      // therefore cannot tell unset from set-to-empty, but ShouldSerializeSharingCode can.
      get { return __pbn__SharingCode ?? ""; }
      set { __pbn__SharingCode = value; }
    }
    public bool ShouldSerializeSharingCode() => __pbn__SharingCode != null;
    /// <summary>
    /// This clears the filter back to unset, so it stops being serialized and reads as the empty
    /// default.
    /// </summary>
    public void ResetSharingCode() => __pbn__SharingCode = null;
    private string __pbn__SharingCode;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
        .Property(PlantId, nameof(PlantId))
        .Property(SharingCode, ShouldSerializeSharingCode(), nameof(SharingCode))
        .TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), nameof(ToTimestamp))
        .Property(TraderLogin, nameof(TraderLogin));
    }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
