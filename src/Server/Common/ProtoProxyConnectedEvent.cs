/*
 * Announces a proxy connection as a protobuf-net message whose body is one required ProtoProxyInfo
 * in field 2. Its payload tag reads as PROTO_PROXY_CONNECTED_EVENT until set and is written only
 * after that.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoProxyConnectedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing)!;
    }

    [ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_PROXY_CONNECTED_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PROXY_CONNECTED_EVENT;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType()
    {
        return __pbn__PayloadType != null;
    }

    public void ResetPayloadType()
    {
        __pbn__PayloadType = null;
    }

    /// <summary>
    /// Has no initializer, so it is null on a fresh instance until assigned.
    /// </summary>
    [ProtoMember(2, Name = @"proxyInfo", IsRequired = true)]
    public ProtoProxyInfo ProxyInfo { get; set; }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Logs only the proxy info, not the payload tag.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) => protoLogger
        .Property(ProxyInfo);
}
