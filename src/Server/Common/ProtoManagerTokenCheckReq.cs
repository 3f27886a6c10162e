/*
 * Declares the protobuf-net request that asks for a manager token to be checked. The token travels
 * at tag 2, and the class logs it through SecureProperty and reports its payload type as a uint.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
[DebuggerDisplay("PayloadType:{PayloadType};Token:{Token}")]
public class ProtoManagerTokenCheckReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_TOKEN_CHECK_REQ)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCSPayloadType PayloadType
    {
        // While the backing field is null, this returns the check-request type, and
        // ShouldSerializePayloadType keeps tag 1 unwritten.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_TOKEN_CHECK_REQ;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Marked as required, so it is always serialized, even when it holds its default value.
    /// </summary>
    [ProtoMember(2, Name = "token", IsRequired = true)]
    public string Token { get; set; }

    #region Implementation of ILoggableProtoObject
    /// <summary>
    /// Logs the token through SecureProperty rather than Property; because the member is explicit,
    /// callers need an ILoggableProtoObject reference to reach it.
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
