using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

/// <summary>
/// Event reporting a failed order. It also serves as an error response, so generic error handling
/// can read it.
/// </summary>
[ProtoContract]
[System.Diagnostics.DebuggerDisplay("Description:{Description};ErrorCode:{ErrorCode};OrderId:{OrderId};PayloadType:{PayloadType};PositionId:{PositionId};TraderId:{TraderId}")]
public class ProtoOrderErrorEvent :
    IExtensible, ILoggableProtoObject, IHasPayloadType, IErrorResponse
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
        Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_ORDER_ERROR_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
        get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ORDER_ERROR_EVENT;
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

    /// <summary>
    /// This is a required string with no null fallback. It stays null until it is assigned, unlike
    /// the optional strings here.
    /// </summary>
    [ProtoMember(2, Name = @"errorCode", IsRequired = true)]
    public string ErrorCode { get; set; }

    private long? __pbn__OrderId;

    /// <summary>
    /// Field numbers skip 4. Reusing 4 for a new field would clash with any peer that still sends
    /// it.
    /// </summary>
    [ProtoMember(3, Name = @"orderId")]
    public long OrderId
    {
        // Unset reads as 0, so 0 cannot be told from a missing id without ShouldSerializeOrderId.
        get => this.__pbn__OrderId ?? default;
        set => this.__pbn__OrderId = value;
    }

    /// <summary>Gets or sets a value indicating whether the value for OrderId should be serialized.</summary>
    public bool ShouldSerializeOrderId()
    {
        return this.__pbn__OrderId != null;
    }

    /// <summary>Resets the value for OrderId.</summary>
    public void ResetOrderId()
    {
        this.__pbn__OrderId = null;
    }

    private long? __pbn__TraderId;

    [ProtoMember(5, Name = @"traderId")]
    public long TraderId
    {
        get => this.__pbn__TraderId ?? default;
        set => this.__pbn__TraderId = value;
    }

    /// <summary>Gets or sets a value indicating whether the value for TraderId should be serialized.</summary>
    public bool ShouldSerializeTraderId()
    {
        return this.__pbn__TraderId != null;
    }

    /// <summary>Resets the value for TraderId.</summary>
    public void ResetTraderId()
    {
        this.__pbn__TraderId = null;
    }

    private long? __pbn__PositionId;

    [ProtoMember(6, Name = @"positionId")]
    public long PositionId
    {
        get => this.__pbn__PositionId ?? default;
        set => this.__pbn__PositionId = value;
    }

    /// <summary>Gets or sets a value indicating whether the value for PositionId should be serialized.</summary>
    public bool ShouldSerializePositionId()
    {
        return this.__pbn__PositionId != null;
    }

    /// <summary>Resets the value for PositionId.</summary>
    public void ResetPositionId()
    {
        this.__pbn__PositionId = null;
    }

    private string __pbn__Description;

    [ProtoMember(7, Name = @"description")]
    [DefaultValue("")]
    public string Description
    {
        get => this.__pbn__Description ?? "";
        set => this.__pbn__Description = value;
    }

    /// <summary>Gets or sets a value indicating whether the value for Description should be serialized.</summary>
    public bool ShouldSerializeDescription()
    {
        return this.__pbn__Description != null;
    }

    /// <summary>Resets the value for Description.</summary>
    public void ResetDescription()
    {
        this.__pbn__Description = null;
    }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // Each optional id is logged with its presence flag so that a 0 default is not shown as a
        // real id.
        builder
            .Property(this.Description, this.ShouldSerializeDescription(), nameof(this.Description))
            .Property(this.ErrorCode, nameof(this.ErrorCode))
            .Property(this.OrderId, this.ShouldSerializeOrderId(), nameof(this.OrderId))
            .Property(this.PositionId, this.ShouldSerializePositionId(), nameof(this.PositionId))
            .Property(this.TraderId, this.ShouldSerializeTraderId(), nameof(this.TraderId));
    }

    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
}
