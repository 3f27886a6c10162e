/*
 * Defines a protobuf-net request that carries a strategy provider id, a required start timestamp
 * and an optional end timestamp. The payload type and the end timestamp are each backed by a
 * nullable field. Each getter falls back to a default, and each ShouldSerialize method lets the
 * serializer skip the field while it is unset. Log writes the three data fields to a log builder.
 * The explicit IHasPayloadType member exposes the payload type as a raw uint.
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
    "StrategyProviderId:{StrategyProviderId};" +
    "ToTimestamp:{ToTimestamp}"
  )]
  public class ProtoJMGetStrategyProviderRoiHistoryReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    /// <summary>
    /// Holds fields this contract does not recognise. GetExtensionObject creates it on demand.
    /// </summary>
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_GET_STRATEGY_PROVIDER_ROI_HISTORY_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      // While unset, this reads as the message's own payload type but is not written on
      // serialization, so it reaches the wire only after an explicit set.
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_STRATEGY_PROVIDER_ROI_HISTORY_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      // ToTimestamp is logged with its set flag, because the getter alone cannot show whether a
      // value was supplied.
      builder
        .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
        .Property(StrategyProviderId, nameof(StrategyProviderId))
        .TimestampProperty(ToTimestamp, ShouldSerializeToTimestamp(), nameof(ToTimestamp));
    }

    /// <summary>
    /// This casts the enum through the getter, so an unset payload type still yields the numeric
    /// value of this class's own constant.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    [ProtoMember(2, Name = "strategyProviderId", IsRequired = true)]
    public long StrategyProviderId { get; set; }

    [ProtoMember(3, Name = "fromTimestamp", IsRequired = true)]
    public long FromTimestamp { get; set; }

    [ProtoMember(4, Name = "toTimestamp", IsRequired = false), DefaultValue(7258118400000L)]
    public long ToTimestamp
    {
      // An unset end time reads as the fixed value 7258118400000, so readers always get a number.
      // ShouldSerializeToTimestamp tells whether one was actually assigned.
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
