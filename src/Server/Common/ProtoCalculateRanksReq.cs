/*
 * Defines a protobuf-net request message with an optional start and end date stored as longs. Each
 * date has a nullable backing field, so the message knows whether the value was set. The Log
 * method reports each date together with that set flag, and IHasPayloadType exposes the
 * payload-type enum as a uint.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
	[ProtoContract()]
  public class ProtoCalculateRanksReq : IExtensible, IHasPayloadType, ILoggableProtoObject
	{
    private IExtension __pbn__extensionData;
    [ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(ProtoCSPayloadType.PROTO_CALCULATE_RANKS_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get { return this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CALCULATE_RANKS_REQ; }
      set { this.__pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
    public void ResetPayloadType() => this.__pbn__PayloadType = null;
    private ProtoCSPayloadType? __pbn__PayloadType;

    /// <summary>
    /// The field is optional, so a message can carry only one bound. A missing bound reads as 0,
    /// and only ShouldSerializeStartDate or ShouldSerializeEndDate shows that it was never given.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = @"startDate", DataFormat = DataFormat.TwosComplement)]
    public long StartDate
    {
      get { return this.__pbn__StartDate.GetValueOrDefault(); }
      set { this.__pbn__StartDate = value; }
    }
    public bool ShouldSerializeStartDate() => this.__pbn__StartDate != null;
    public void ResetStartDate() => this.__pbn__StartDate = null;
    private long? __pbn__StartDate;

    [ProtoMember(3, IsRequired = false, Name = @"endDate", DataFormat = DataFormat.TwosComplement)]
    public long EndDate
    {
      get { return this.__pbn__EndDate.GetValueOrDefault(); }
      set { this.__pbn__EndDate = value; }
    }
    public bool ShouldSerializeEndDate() => this.__pbn__EndDate != null;
    public void ResetEndDate() => this.__pbn__EndDate = null;
    private long? __pbn__EndDate;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    public void Log(IProtoLogBuilder protoLogger)
    {
      // Each date is logged with its ShouldSerialize result, so the log builder receives whether
      // the value was set, not just the 0 the getter returns when it is absent.
      protoLogger.Property(StartDate, ShouldSerializeStartDate(), nameof(StartDate))
        .Property(EndDate, ShouldSerializeEndDate(), nameof(EndDate));
    }
  }
}
