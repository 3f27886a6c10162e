/*
 * Announces a proxy disconnection as a protobuf-net message carrying only the proxy's string id in
 * required field 2. Its payload tag reads as PROTO_PROXY_DISCONNECTED_EVENT until set explicitly.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[ProtoContract]
public class ProtoProxyDisconnectedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing)!;
    }

    [ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_PROXY_DISCONNECTED_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PROXY_DISCONNECTED_EVENT;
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
    /// Sends only the id, not the full ProtoProxyInfo that the connected event carries. The string
    /// is null until assigned.
    /// </summary>
    [ProtoMember(2, Name = @"proxyId", IsRequired = true)]
    public string ProxyId { get; set; }

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Logs only the id, not the payload tag.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) => protoLogger
        .Property(ProxyId);
}
