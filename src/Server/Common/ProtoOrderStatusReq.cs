/*
 * A protobuf-net message that asks about an order identified by a client order id. Both fields are
 * optional: the payload type reads as PROTO_ORDER_STATUS_REQ and the client order id reads as an
 * empty string until assigned. Neither is written unless set. Logging passes the id together with
 * its set flag.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
[System.Diagnostics.DebuggerDisplay("ClientOrderId:{ClientOrderId};PayloadType:{PayloadType}")]
public class ProtoOrderStatusReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
        Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_ORDER_STATUS_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ORDER_STATUS_REQ;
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
    /// Null means unset. This differs from an empty string: assigning "" makes
    /// ShouldSerializeClientOrderId true, and an empty tag 2 is written.
    /// </summary>
    private string __pbn__ClientOrderId;

    [ProtoMember(2, Name = @"clientOrderId")]
    [DefaultValue("")]
    public string ClientOrderId
    {
        get => this.__pbn__ClientOrderId ?? "";
        set => this.__pbn__ClientOrderId = value;
    }

    /// <summary>Gets or sets a value indicating whether the value for ClientOrderId should be serialized.</summary>
    public bool ShouldSerializeClientOrderId()
    {
        return this.__pbn__ClientOrderId != null;
    }

    /// <summary>Resets the value for ClientOrderId.</summary>
    public void ResetClientOrderId()
    {
        this.__pbn__ClientOrderId = null;
    }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // The flag is passed along because the getter alone returns "" both for an unset id and
        // for one explicitly set to empty.
        builder.Property(this.ClientOrderId, this.ShouldSerializeClientOrderId(), nameof(this.ClientOrderId));
    }

    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
}
