/*
 * A protobuf-net response message that carries a trader id under required tag 2 for a trader
 * password change. Its payload type reads as PROTO_CHANGE_TRADER_PASSWORD_RES until assigned and
 * is written only once set.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
[System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};TraderId:{TraderId}")]
public class ProtoChangeTraderPasswordRes : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Null until assigned. Because the getter substitutes the response constant, reading
    /// PayloadType cannot show whether tag 1 was present; ShouldSerializePayloadType can.
    /// </summary>
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
        Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_TRADER_PASSWORD_RES)]
    public ProtoCSPayloadType PayloadType
    {
        get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_TRADER_PASSWORD_RES;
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

    [ProtoMember(2, Name = @"traderId", IsRequired = true)]
    public long TraderId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        builder.Property(this.TraderId, nameof(this.TraderId));
    }

    /// <summary>
    /// Exposes the enum's numeric value to code that works only through the IHasPayloadType
    /// interface.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
}
