/*
 * A protobuf-net message that carries a manager id and a password hash as required fields under
 * tags 2 and 3, with tag 1 naming its payload type. The payload type reads as
 * PROTO_CHANGE_MANAGER_PASSWORD_REQ until assigned and is exposed as a uint through
 * IHasPayloadType. Logging records the manager id but not the hash.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
[System.Diagnostics.DebuggerDisplay("ManagerId:{ManagerId};PasswordHash:{PasswordHash};PayloadType:{PayloadType}")]
public class ProtoChangeManagerPasswordReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
        Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_MANAGER_PASSWORD_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_MANAGER_PASSWORD_REQ;
        set => this.__pbn__PayloadType = value;
    }

    /// <summary>Gets or sets a value indicating whether the value for PayloadType should be serialized.</summary>
    public bool ShouldSerializePayloadType()
    {
        // Returns false while the backing field is null, so protobuf-net leaves tag 1 out unless
        // PayloadType was assigned. Assigning the default value still causes it to be written.
        return this.__pbn__PayloadType != null;
    }

    /// <summary>Resets the value for PayloadType.</summary>
    public void ResetPayloadType()
    {
        this.__pbn__PayloadType = null;
    }

    [ProtoMember(2, Name = @"managerId", IsRequired = true)]
    public long ManagerId { get; set; }

    [ProtoMember(3, Name = @"passwordHash", IsRequired = true)]
    public string PasswordHash { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        builder.Property(this.ManagerId, nameof(this.ManagerId));
    }

    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
}
