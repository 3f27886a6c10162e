/*
 * Declares the protobuf-net request to change a trader's rebate rate, with the trader id at tag 2
 * and the new rate at tag 3, both required. It has the same field layout as
 * ProtoRebateRateUpdatedEvent, but its payload type is the update request type.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoUpdateRebateRateReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_UPDATE_REBATE_RATE_REQ)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCSPayloadType PayloadType
    {
        // Returns the update-request type while the backing field is null, matching the
        // DefaultValue attribute above.
        get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_UPDATE_REBATE_RATE_REQ);
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Required, so protobuf-net writes the id even when it is 0.
    /// </summary>
    [ProtoMember(2, Name = "traderId", IsRequired = true)]
    public long TraderId { get; set; }

    /// <summary>
    /// Required, so a rate of 0 is still sent, not omitted as a default.
    /// </summary>
    [ProtoMember(3, Name = "rebateRate", IsRequired = true)]
    public int RebateRate { get; set; }

    #region Implementation of IHasPayloadType
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    #endregion

    #region Implementation of ILoggableProtoObject
    /// <summary>
    /// Chains the Property calls in field order, trader id first and then the rate; the event class
    /// logs them in the opposite order.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger
            .Property(TraderId, nameof(TraderId))
            .Property(RebateRate, nameof(RebateRate));
    }
    #endregion
}
