/*
 * A protobuf-net request carrying a trader id and a password hash, both required, under tags 2 and
 * 3, with tag 1 naming its payload type. The payload type reads as
 * PROTO_CHANGE_TRADER_PASSWORD_REQ until assigned and is written only once set. Logging records
 * the trader id and leaves the hash out.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
[System.Diagnostics.DebuggerDisplay("PasswordHash:{PasswordHash};PayloadType:{PayloadType};TraderId:{TraderId}")]
public class ProtoChangeTraderPasswordReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
        Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_TRADER_PASSWORD_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_TRADER_PASSWORD_REQ;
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
    /// IsRequired makes protobuf-net write the id even when it is zero, rather than treating zero
    /// as absent.
    /// </summary>
    [ProtoMember(2, Name = @"traderId", IsRequired = true)]
    public long TraderId { get; set; }

    [ProtoMember(3, Name = @"passwordHash", IsRequired = true)]
    public string PasswordHash { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        builder.Property(this.TraderId, nameof(this.TraderId));
    }

    /// <summary>
    /// Exposes the enum's numeric value to code that works through IHasPayloadType.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
}
