/*
 * Request for coll balance history for one broker over a time range, held as millisecond
 * timestamps with DateTime views. BrokerName and FromTimestamp are required and always written.
 * ToTimestamp is optional and is written only after it is set. From and To store nothing
 * themselves: they convert through UnixTimeFormatHelper on each access, so setting To also marks
 * ToTimestamp as present. Log records the raw timestamps next to their DateTime forms.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract()]
  public class ProtoJMManagerGetCollBalanceHistoryReq : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    private long? __pbn__ToTimestamp;
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_MANAGER_GET_COLL_BALANCE_HISTORY_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_GET_COLL_BALANCE_HISTORY_REQ;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = "brokerName", IsRequired = true)]
    public string BrokerName { get; set; }

    [ProtoMember(3, Name = "fromTimestamp", IsRequired = true)]
    public long FromTimestamp { get; set; }

    [ProtoMember(4, Name = "toTimestamp")]
    public long ToTimestamp
    {
      // Unset reads as 0, so To then converts 0 instead of reporting an absent value.
      get => __pbn__ToTimestamp ?? default;
      set => __pbn__ToTimestamp = value;
    }

    public bool ShouldSerializeToTimestamp() => __pbn__ToTimestamp != null;
    public void ResetToTimestamp() => __pbn__ToTimestamp = null;
    uint IHasPayloadType.PayloadType => (uint) PayloadType;
    public DateTime From
    {
      get => UnixTimeFormatHelper.GetDateTimeFromMilliseconds(FromTimestamp);
      set => FromTimestamp = UnixTimeFormatHelper.GetTotalMillisecondsFrom1970(value);
    }

    /// <summary>
    /// Reading To when ToTimestamp was never set gives the conversion of 0; check
    /// ShouldSerializeToTimestamp first if absence matters.
    /// </summary>
    public DateTime To
    {
      get => UnixTimeFormatHelper.GetDateTimeFromMilliseconds(ToTimestamp);
      set => ToTimestamp = UnixTimeFormatHelper.GetTotalMillisecondsFrom1970(value);
    }
    
    public void Log(IProtoLogBuilder protoLogger)
    {
      // To is logged even when ToTimestamp is unset, because only the raw ToTimestamp entry
      // carries the presence flag.
      protoLogger
        .Property(BrokerName, "BrokerName")
        .Property(FromTimestamp, "FromTimestamp")
        .Property(ToTimestamp, ShouldSerializeToTimestamp(), "ToTimestamp")
        .Property(From, "From")
        .Property(To, "To");
    }
  }
}
