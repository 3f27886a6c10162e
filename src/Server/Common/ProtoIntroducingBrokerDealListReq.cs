/*
 * Defines a protobuf-net request for a list of introducing-broker deals within a time range given
 * as two required long timestamps. Through IRangeable<DateTime>, callers can set the range from
 * DateTime values. These are converted with UnixTimeFormatHelper before being stored, so the wire
 * and the log only ever see the converted longs.
 */
using System;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract()]
  public class ProtoIntroducingBrokerDealListReq : IExtensible, IHasPayloadType, ILoggableProtoObject, IRangeable<DateTime>
  {
    private IExtension __pbn__extensionData;
    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(ProtoCSPayloadType.PROTO_INTRODUCING_BROKER_DEAL_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get { return this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_INTRODUCING_BROKER_DEAL_LIST_REQ; }
      set { this.__pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
    public void ResetPayloadType() => this.__pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Both bounds are required, so a request always carries them, as 0 if unset. Nothing here
    /// checks that the from bound precedes the to bound.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name = @"fromTimestamp", DataFormat = DataFormat.TwosComplement)]
    public long FromTimestamp { get; set; }

    [ProtoMember(3, IsRequired = true, Name = @"toTimestamp", DataFormat = DataFormat.TwosComplement)]
    public long ToTimestamp { get; set; }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    public void Log(IProtoLogBuilder protoLogger)
    {
      // Both bounds are logged with Property rather than TimestampProperty, so they appear as raw
      // longs.
      protoLogger.Property(FromTimestamp, nameof(FromTimestamp))
        .Property(ToTimestamp, nameof(ToTimestamp));
    }
    /// <summary>
    /// SetFrom and SetTo are the IRangeable entry points. Each converts one DateTime independently,
    /// and calling one does not touch the other bound.
    /// </summary>
    public void SetFrom(DateTime value)
    {
      FromTimestamp = UnixTimeFormatHelper.GetTotalMillisecondsFrom1970(value);
    }
    public void SetTo(DateTime value)
    {
      ToTimestamp = UnixTimeFormatHelper.GetTotalMillisecondsFrom1970(value);
    }
  }
}
