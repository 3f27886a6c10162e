/*
 * A protobuf-net event message carrying a stop price for a position and order, together with a UTC
 * last-update timestamp. All four fields are required, so each is written even when zero. It also
 * implements IProtoPositionChangedEvent. The payload type defaults to
 * PROTO_TRAILING_SL_CHANGED_EVENT, is serialized only when assigned, and is surfaced as a uint
 * through IHasPayloadType.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoTrailingSLChangedEvent : IExtensible, IHasPayloadType,
    ILoggableProtoObject, IProtoPositionChangedEvent
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
        Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_TRAILING_SL_CHANGED_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
        get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRAILING_SL_CHANGED_EVENT;
        set => this.__pbn__PayloadType = value;
    }

    /// <summary>Gets or sets a value indicating whether the value for PayloadType should be serialized.</summary>
    public bool ShouldSerializePayloadType()
    {
        return this.__pbn__PayloadType != null;
    }

    /// <summary>Resets the value for PayloadType.</summary>
    public void ResetPayloadType()
    {
        this.__pbn__PayloadType = null;
    }

    [ProtoMember(2, Name = @"positionId", IsRequired = true)]
    public long PositionId { get; set; }

    [ProtoMember(3, Name = @"orderId", IsRequired = true)]
    public long OrderId { get; set; }

    [ProtoMember(4, Name = @"stopPrice", IsRequired = true)]
    public double StopPrice { get; set; }

    /// <summary>
    /// Kept as a raw long; this class does no conversion of the timestamp.
    /// </summary>
    [ProtoMember(5, Name = @"utcLastUpdateTimestamp", IsRequired = true)]
    public long UtcLastUpdateTimestamp { get; set; }
        
    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;

    /// <summary>
    /// Public, so it can be called on the class itself. It logs every field except the payload
    /// type.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger
            .Property(this.OrderId, nameof(this.OrderId))
            .Property(this.PositionId, nameof(this.PositionId))
            .Property(this.StopPrice, nameof(this.StopPrice))
            .Property(this.UtcLastUpdateTimestamp, nameof(this.UtcLastUpdateTimestamp));
    }
}
