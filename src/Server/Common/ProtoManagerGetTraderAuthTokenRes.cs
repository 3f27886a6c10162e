/*
 * Declares the protobuf-net response that carries a trader's auth token at tag 2. When logged, the
 * token passes through SecureProperty, while the debugger display shows both the payload type and
 * the token.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
[DebuggerDisplay("PayloadType:{PayloadType};Token:{Token}")]
public class ProtoManagerGetTraderAuthTokenRes : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_GET_TRADER_AUTH_TOKEN_RES)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCSPayloadType PayloadType
    {
        // Falls back to the response type when no payload type has been stored, as the
        // DefaultValue attribute declares.
        get => __pbn__PayloadType.GetValueOrDefault(ProtoCSPayloadType.PROTO_MANAGER_GET_TRADER_AUTH_TOKEN_RES);
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Required, so protobuf-net writes tag 2 even when the string holds its default value.
    /// </summary>
    [ProtoMember(2, Name = "token", IsRequired = true)]
    public string Token { get; set; }

    #region Implementation of ILoggableProtoObject
    /// <summary>
    /// Reachable only through the interface; the token is sent to SecureProperty rather than the
    /// Property call used for non-token fields elsewhere.
    /// </summary>
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        builder.SecureProperty(Token, nameof(Token));
    }
    #endregion

    #region Implementation of IHasPayloadType
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    #endregion
}
