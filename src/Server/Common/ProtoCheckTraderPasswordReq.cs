using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

/// <summary>
/// Request to check a trader's password. The trader can be named by TraderId or by Login, and both
/// are optional.
/// </summary>
[ProtoContract]
[System.Diagnostics.DebuggerDisplay("Login:{Login};PasswordHash:{PasswordHash};PayloadType:{PayloadType};TraderId:{TraderId}")]
public class ProtoCheckTraderPasswordReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) =>
        Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCSPayloadType.PROTO_CHECK_TRADER_PASSWORD_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHECK_TRADER_PASSWORD_REQ;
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

    private long? __pbn__TraderId;

    /// <summary>
    /// This is optional with a nullable backing field. A value of 0 is sent only if it was assigned
    /// explicitly.
    /// </summary>
    [ProtoMember(2, Name = @"traderId")]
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

    /// <summary>
    /// Only the hash is required. When neither id is set, the request names no trader.
    /// </summary>
    [ProtoMember(3, Name = @"passwordHash", IsRequired = true)]
    public string PasswordHash { get; set; }

    private long? __pbn__Login;

    /// <summary>
    /// Login is optional too. Read ShouldSerializeLogin to tell an unset login from 0.
    /// </summary>
    [ProtoMember(4, Name = @"login")]
    public long Login
    {
        get => this.__pbn__Login ?? default;
        set => this.__pbn__Login = value;
    }

    /// <summary>Gets or sets a value indicating whether the value for Login should be serialized.</summary>
    public bool ShouldSerializeLogin()
    {
        return this.__pbn__Login != null;
    }

    /// <summary>Resets the value for Login.</summary>
    public void ResetLogin()
    {
        this.__pbn__Login = null;
    }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // Presence flags are logged with the ids, and the hash is never logged.
        builder
            .Property(this.Login, this.ShouldSerializeLogin(), nameof(this.Login))
            .Property(this.TraderId, this.ShouldSerializeTraderId(), nameof(this.TraderId));
    }

    uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
}
