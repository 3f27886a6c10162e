/*
 * A protobuf-net request that names a position by id under required tag 2. Its payload type reads
 * as PROTO_SET_PROTECTION_CLOSE_TO_MARKET_REQ until assigned, is written only once set, and is
 * exposed as a uint through IHasPayloadType.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
[System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};PositionId:{PositionId}")]
public class ProtoManagerSetProtectionCloseToMarketReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
        Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_SET_PROTECTION_CLOSE_TO_MARKET_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SET_PROTECTION_CLOSE_TO_MARKET_REQ;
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
    /// Required, so protobuf-net writes the id even when it is zero.
    /// </summary>
    [ProtoMember(2, Name = @"positionId", IsRequired = true)]
    public long PositionId { get; set; }

    /// <summary>
    /// An explicit interface implementation, so logging is reached only through
    /// ILoggableProtoObject, and it records only the position id.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        builder.Property(this.PositionId, nameof(this.PositionId));
    }

    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
}
