/*
 * Declares the protobuf-net request for a trader's auth token, keyed by the trader's login at tag
 * 2. The class supports logging through ILoggableProtoObject, and the debugger shows the login and
 * payload type.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
[DebuggerDisplay("Login:{Login};PayloadType:{PayloadType}")]
public class ProtoManagerGetTraderAuthTokenReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_GET_TRADER_AUTH_TOKEN_REQ)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCSPayloadType PayloadType
    {
        // GetValueOrDefault with an argument gives the same result as the ?? fallback used in the
        // other messages: the request type whenever the field is null.
        get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_MANAGER_GET_TRADER_AUTH_TOKEN_REQ);
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Because the field is required, a login of 0 is still written to the wire rather than skipped
    /// as a default.
    /// </summary>
    [ProtoMember(2, Name = "login", IsRequired = true)]
    public long Login { get; set; }

    #region Implementation of ILoggableProtoObject
    /// <summary>
    /// An explicit interface member, so it can only be reached through an ILoggableProtoObject
    /// reference; the login is logged with the plain Property call.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        builder.Property(Login, nameof(Login));
    }
    #endregion

    #region Implementation of IHasPayloadType
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    #endregion
}
