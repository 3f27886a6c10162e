/*
 * Defines the protobuf-net response for positions: ProtoPosition entries, an optional TraderId and
 * a required HasMore flag, plus a payload-type tag defaulting to PROTO_POSITION_LIST_RES. Log
 * writes HasMore, then the list, then TraderId with its set flag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
  [DebuggerDisplay("HasMore:{HasMore};PayloadType:{PayloadType};Position:{Position};TraderId:{TraderId}")]
  [ProtoContract()]
  public class ProtoPositionListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;
    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCSPayloadType.PROTO_POSITION_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_POSITION_LIST_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Tag 3 even though it is declared before TraderId's tag 2; protobuf-net matches fields by tag
    /// number, not declaration order, so moving members leaves the wire format unchanged but
    /// renumbering does not.
    /// </summary>
    [ProtoMember(3, Name = @"position")]
    public List<ProtoPosition> Position { get; } = new List<ProtoPosition>();

    /// <summary>
    /// Reads 0 when unset; check ShouldSerializeTraderId to tell that apart from an explicit 0.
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
    /// Required, so false is written too and a reader always finds tag 4.
    /// </summary>
    [ProtoMember(4, Name = @"hasMore", IsRequired = true)]
    public bool HasMore { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .Property(HasMore, nameof(HasMore))
        .ListProperty(Position, nameof(Position))
        .Property(TraderId, ShouldSerializeTraderId(), nameof(TraderId));
    }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;
  }
}
