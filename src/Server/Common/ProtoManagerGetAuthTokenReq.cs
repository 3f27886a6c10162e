/*
 * Declares the protobuf-net request a manager sends to get an auth token. It has no fields besides
 * the payload type at tag 1, so the request itself carries no identifying data.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoManagerGetAuthTokenReq : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_GET_AUTH_TOKEN_REQ)]
    [ProtoMember(1, Name = "payloadType")]
    public ProtoCSPayloadType PayloadType
    {
        // When the field is null, the getter reports the request type instead, so readers never
        // see an empty value.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_GET_AUTH_TOKEN_REQ;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

    /// <summary>
    /// Clears the explicit value so that later serialization skips tag 1 again.
    /// </summary>
    public void ResetPayloadType() => __pbn__PayloadType = null;

    #region Implementation of IHasPayloadType
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
    #endregion
}
