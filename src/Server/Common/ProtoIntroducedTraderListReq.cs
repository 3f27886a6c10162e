/*
 * Request message for introduced traders over a time window, with required FromTime and ToTime and
 * optional StartDate and EndDate, all as long values. It implements IRangeable<DateTime> through
 * SetFrom and SetTo, which convert a DateTime with
 * UnixTimeFormatHelper.GetTotalMillisecondsFrom1970 and store the result in the required fields.
 * The optional dates are only set directly. Optional fields use nullable backing fields, so an
 * unset value reads as 0 while ShouldSerialize reports it as absent.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("EndDate:{EndDate};FromTime:{FromTime};PayloadType:{PayloadType};StartDate:{StartDate};ToTime:{ToTime}")]
    public class ProtoIntroducedTraderListReq : IExtensible, ILoggableProtoObject, IHasPayloadType, IRangeable<DateTime>
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    private ProtoCSPayloadType? __pbn__PayloadType;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_INTRODUCED_TRADER_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_INTRODUCED_TRADER_LIST_REQ;
      set => this.__pbn__PayloadType = new ProtoCSPayloadType?(value);
    }

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCSPayloadType?();

    /// <summary>
    /// Required, so protobuf-net writes it even when 0; a request whose range was never set
    /// therefore sends 0 rather than omitting the field.
    /// </summary>
    [ProtoMember(2, Name = "fromTime", IsRequired = true)]
    public long FromTime { get; set; }

    [ProtoMember(3, Name = "toTime", IsRequired = true)]
    public long ToTime { get; set; }

    private long? __pbn__StartDate;

    [ProtoMember(4, Name = "startDate")]
    public long StartDate
    {
      // Reads 0 when unset, so a caller that needs to know whether a start date was sent must
      // check ShouldSerializeStartDate rather than compare with 0.
      get => this.__pbn__StartDate ?? 0L;
      set => this.__pbn__StartDate = new long?(value);
    }

    public bool ShouldSerializeStartDate() => this.__pbn__StartDate.HasValue;

    public void ResetStartDate() => this.__pbn__StartDate = new long?();

    private long? __pbn__EndDate;

    [ProtoMember(5, Name = "endDate")]
    public long EndDate
    {
      // Same pattern as StartDate: 0 when absent, with presence reported only by
      // ShouldSerializeEndDate.
      get => this.__pbn__EndDate ?? 0L;
      set => this.__pbn__EndDate = new long?(value);
    }

    public bool ShouldSerializeEndDate() => this.__pbn__EndDate.HasValue;

    public void ResetEndDate() => this.__pbn__EndDate = new long?();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder) {
            // The optional dates are logged with their presence flags, the required times without
            // one.
            builder.Property(EndDate, ShouldSerializeEndDate(), nameof(EndDate))
                   .Property(FromTime, nameof(FromTime))
                   .Property(StartDate, ShouldSerializeStartDate(), nameof(StartDate))
                   .Property(ToTime, nameof(ToTime));
        }
        uint IHasPayloadType.PayloadType {
            get => (uint)this.PayloadType;
        }

        public void SetFrom(DateTime value) {
            // Overwrites FromTime with the helper's conversion of the DateTime; a later direct
            // assignment to FromTime replaces it again.
            FromTime = UnixTimeFormatHelper.GetTotalMillisecondsFrom1970(value);
        }

        public void SetTo(DateTime value) {
            ToTime = UnixTimeFormatHelper.GetTotalMillisecondsFrom1970(value);
        }
    }
}
