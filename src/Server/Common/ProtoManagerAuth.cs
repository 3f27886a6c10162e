/*
 * Holds the request and response pair for manager authentication as protobuf-net messages. The
 * request carries plant id, environment name, login and password hash as required fields, plus an
 * optional application type. The response returns lists of manager permissions and disabled broker
 * names. Each class reports a payload type that defaults to its own enum constant and is
 * serialized only once assigned. Each logs its fields through a public Log method, and the request
 * leaves out the password hash.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

#region ProtoManagerAuthReq

[ProtoContract]
public class ProtoManagerAuthReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Null means the payload type was never set. The getter then falls back to
    /// PROTO_MANAGER_AUTH_REQ, and ShouldSerializePayloadType returns false so tag 1 is left off
    /// the wire.
    /// </summary>
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
        Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_AUTH_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_AUTH_REQ;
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

    [ProtoMember(2, Name = @"plantId", IsRequired = true)]
    public string PlantId { get; set; }

    [ProtoMember(3, Name = @"environmentName", IsRequired = true)]
    public string EnvironmentName { get; set; }

    [ProtoMember(4, Name = @"login", IsRequired = true)]
    public long Login { get; set; }

    [ProtoMember(5, Name = @"passwordHash", IsRequired = true)]
    public string PasswordHash { get; set; }

    /// <summary>
    /// Null marks the optional tag 6 as absent, which keeps an unset value apart from an explicit
    /// empty string. Assigning "" makes ShouldSerializeApplicationType return true and the empty
    /// string is written; ResetApplicationType returns it to unset.
    /// </summary>
    private string __pbn__ApplicationType;

    [ProtoMember(6, Name = @"applicationType")]
    [DefaultValue("")]
    public string ApplicationType
    {
        get => this.__pbn__ApplicationType ?? "";
        set => this.__pbn__ApplicationType = value;
    }

    /// <summary>Gets or sets a value indicating whether the value for ApplicationType should be serialized.</summary>
    public bool ShouldSerializeApplicationType()
    {
        return this.__pbn__ApplicationType != null;
    }

    /// <summary>Resets the value for ApplicationType.</summary>
    public void ResetApplicationType()
    {
        this.__pbn__ApplicationType = null;
    }

    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;

    /// <summary>
    /// Public rather than an explicit interface implementation, so it can be called on the class
    /// directly. It logs login, environment, plant and application type in that order.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger
            .Property(this.Login, nameof(this.Login))
            .Property(this.EnvironmentName, nameof(this.EnvironmentName))
            .Property(this.PlantId, nameof(this.PlantId))
            .Property(this.ApplicationType, nameof(this.ApplicationType));
    }
}
#endregion

#region ProtoManagerAuthRes

[ProtoContract]
public class ProtoManagerAuthRes : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
        Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_AUTH_RES)]
    public ProtoCSPayloadType PayloadType
    {
        get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_AUTH_RES;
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
    /// Get-only and created with the object, so the list is never null and protobuf-net adds
    /// repeated tag 2 entries to it while reading.
    /// </summary>
    [ProtoMember(2, Name = @"permission")]
    public List<ProtoManagerPermission> Permission { get; } = new List<ProtoManagerPermission>();

    [ProtoMember(3, Name = @"disabledBrokerName")]
    public List<string> DisabledBrokerName { get; } = new List<string>();

    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;

    /// <summary>
    /// Permissions go through ListProperty with LogAll, while the broker names are passed to the
    /// plain Property overload.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger
            .ListProperty(this.Permission, nameof(this.Permission), ListPropertyOptions.LogAll)
            .Property(this.DisabledBrokerName, nameof(this.DisabledBrokerName));
    }
}

#endregion
