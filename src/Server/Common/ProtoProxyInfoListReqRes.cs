/*
 * Pairs an empty protobuf-net request for the list of proxies with a response that holds a
 * repeated ProtoProxyInfo in field 2. Both store the payload tag in a nullable field whose getter
 * falls back to the class's own tag, which is written only once set. Only the response is
 * loggable.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

/// <summary>
/// Carries nothing but its payload tag.
/// </summary>
[ProtoContract]
public class ProtoProxyInfoListReq : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing)!;
    }

    [ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_PROXY_INFO_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PROXY_INFO_LIST_REQ;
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

    uint IHasPayloadType.PayloadType => (uint)PayloadType;
}

/// <summary>
/// Response whose body is the list of proxies.
/// </summary>
[ProtoContract]
public class ProtoProxyInfoListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing)!;
    }

    [ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_PROXY_INFO_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PROXY_INFO_LIST_RES;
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

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Passes LogAll for the list, while the price filter list response uses ListProperty's default
    /// options.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) => protoLogger
        .ListProperty(ProxyInfo, ListPropertyOptions.LogAll);

    /// <summary>
    /// Not marked required. It is get-only and initialized, so it is never null, and an empty list
    /// is a valid response.
    /// </summary>
    [ProtoMember(2, Name = @"proxyInfo")]
    public List<ProtoProxyInfo> ProxyInfo { get; } = new();
}
