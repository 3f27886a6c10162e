/*
 * Defines a protobuf-net request for a trader's history over a time range, identified by plant id
 * and trader login. Field numbers 2 to 5 and their defaults match the financial history request in
 * this namespace, but there is no sharing code filter. Only the end timestamp and payload type are
 * optional with nullable backing fields; the id, login and start timestamp are plain required
 * members. Log passes the four data fields to the builder.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract]
  [DebuggerDisplay(
    "FromTimestamp:{FromTimestamp};" +
    "PayloadType:{PayloadType};" +
    "PlantId:{PlantId};" +
    "ToTimestamp:{ToTimestamp};" +
    "TraderLogin:{TraderLogin}"
  )]
  public class ProtoJMGetTraderRoiHistoryReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_GET_TRADER_ROI_HISTORY_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_TRADER_ROI_HISTORY_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
        .Property(PlantId, nameof(PlantId))
        .TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), nameof(ToTimestamp))
        .Property(TraderLogin, nameof(TraderLogin));
    }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    [ProtoMember(2, Name = "plantId", IsRequired = true)]
    public string PlantId { get; set; }

    [ProtoMember(3, Name = "traderLogin", IsRequired = true)]
    public long TraderLogin { get; set; }

    /// <summary>
    /// A required long that is never assigned is 0, and that 0 is written like any other value.
    /// </summary>
    [ProtoMember(4, Name = "fromTimestamp", IsRequired = true)]
    public long FromTimestamp { get; set; }

    [ProtoMember(5, Name = "toTimestamp", IsRequired = false), DefaultValue(7258118400000L)]
    public long ToTimestamp
    {
      // An unset end time reads as the fixed default 7258118400000. Assigning a value equal to
      // that default still marks the field as set, so it is then written.
      get { return __pbn__ToTimestamp ?? 7258118400000L; }
      set { __pbn__ToTimestamp = value; }
    }
    public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
    public void ResetToTimestamp() => __pbn__ToTimestamp = null;
    private long? __pbn__ToTimestamp;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
