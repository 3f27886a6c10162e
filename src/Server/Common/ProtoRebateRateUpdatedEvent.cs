/*
 * Declares the protobuf-net event announcing a trader's new rebate rate. Both the trader id at tag
 * 2 and the rate at tag 3 are required. The class logs both values with Property and shows them in
 * the debugger alongside the payload type.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
[DebuggerDisplay("PayloadType:{PayloadType};RebateRate:{RebateRate};TraderId:{TraderId}")]
public class ProtoRebateRateUpdatedEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_REBATE_RATE_UPDATED_EVENT)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCSPayloadType PayloadType
    {
        // Falls back to the event type while no value has been stored, so a freshly created event
        // already reports the right type.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_REBATE_RATE_UPDATED_EVENT;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Required, so an id of 0 is still written to the wire rather than dropped as a default.
    /// </summary>
    [ProtoMember(2, Name = "traderId", IsRequired = true)]
    public long TraderId { get; set; }

    /// <summary>
    /// Required as well, so a rate of 0 is still sent explicitly.
    /// </summary>
    [ProtoMember(3, Name = "rebateRate", IsRequired = true)]
    public int RebateRate { get; set; }

    #region Implementation of ILoggableProtoObject
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // Property returns the builder, which allows the calls to be chained; RebateRate is logged
        // first, then TraderId, in the same order as the debugger display.
        builder
            .Property(RebateRate, nameof(RebateRate))
            .Property(TraderId, nameof(TraderId));
    }
    #endregion

    #region Implementation of IHasPayloadType
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    #endregion
}
