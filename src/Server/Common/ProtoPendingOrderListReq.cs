/*
 * Defines the protobuf-net request for pending orders in a required FromTimestamp–ToTimestamp
 * range, optionally for one TraderId, and implements IProtoPerTraderListRequest alongside the
 * payload-type and logging interfaces. The payload-type tag defaults to
 * PROTO_PENDING_ORDER_LIST_REQ when unset.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;
using Core.Protobuf.Server.Interfaces;

namespace Core.Protobuf.Server.Common
{
  [ProtoContract()]
  public class ProtoPendingOrderListReq : IExtensible, IHasPayloadType, IProtoPerTraderListRequest, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCSPayloadType.PROTO_PENDING_ORDER_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PENDING_ORDER_LIST_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Null when no trader was given: TraderId then reads 0, field 2 is omitted, and Log receives
    /// false for its set flag, so an unset id and an explicit 0 differ both on the wire and in the
    /// log.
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

    /// <summary>
    /// Required, so protobuf-net writes it even when it is 0.
    /// </summary>
    [ProtoMember(3, Name = @"fromTimestamp", IsRequired = true)]
    public long FromTimestamp { get; set; }

    [ProtoMember(4, Name = @"toTimestamp", IsRequired = true)]
    public long ToTimestamp { get; set; }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
      protoLogger
        .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
        .TimestampProperty(ToTimestamp, nameof(ToTimestamp))
        .Property(TraderId, ShouldSerializeTraderId(), nameof(TraderId));
    }
  }
}
