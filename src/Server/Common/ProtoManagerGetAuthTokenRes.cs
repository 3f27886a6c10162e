/*
 * Declares the protobuf-net response holding a manager's auth token. Token is a required field at
 * tag 2. When the message is logged, the token goes through SecureProperty on the log builder
 * rather than the plain Property call.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoManagerGetAuthTokenRes : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Null until assigned; the getter then reports the response type, and
    /// ShouldSerializePayloadType keeps tag 1 out of the output.
    /// </summary>
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_GET_AUTH_TOKEN_RES)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_GET_AUTH_TOKEN_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// IsRequired makes protobuf-net write this tag even when it holds its default value.
    /// </summary>
    [ProtoMember(2, Name = "token", IsRequired = true)]
    public string Token { get; set; }

    #region Implementation of IHasPayloadType
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    #endregion

    #region Implementation of ILoggableProtoObject
    /// <summary>
    /// Public rather than an explicit interface member, so callers can also invoke it directly on
    /// the class.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger.SecureProperty(Token, "Token");
    }
    #endregion
}
