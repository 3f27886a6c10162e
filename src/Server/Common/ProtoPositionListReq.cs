/*
 * Defines the protobuf-net request for positions, shaped like the pending-order request: an
 * optional TraderId under tag 2 and required timestamps under tags 3 and 4, with the payload type
 * defaulting to PROTO_POSITION_LIST_REQ. Log writes TraderId first, then the two timestamps.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract()]
  public class ProtoPositionListReq : IExtensible, IHasPayloadType, IProtoPerTraderListRequest, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCSPayloadType.PROTO_POSITION_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_POSITION_LIST_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Nullable backing field keeps "no trader given" apart from trader 0; ResetTraderId restores
    /// the unset state so field 2 is dropped from the next write.
    /// </summary>
    private long? __pbn__TraderId;
    [ProtoMember(2, Name = @"traderId", IsRequired = false)]
    public long TraderId
    {
      get { return __pbn__TraderId ?? default(long); }
      set { __pbn__TraderId = value; }
    }
    public bool ShouldSerializeTraderId() => __pbn__TraderId != null;
    public void ResetTraderId() => __pbn__TraderId = null;

    [ProtoMember(3, Name = @"fromTimestamp", IsRequired = true)]
    public long FromTimestamp { get; set; }

    /// <summary>
    /// Required like FromTimestamp, so both bounds are always written, even as 0.
    /// </summary>
    [ProtoMember(4, Name = @"toTimestamp", IsRequired = true)]
    public long ToTimestamp { get; set; }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger
        .Property(TraderId, ShouldSerializeTraderId(), nameof(TraderId))
        .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
        .TimestampProperty(ToTimestamp, nameof(ToTimestamp));
    }
  }
}
