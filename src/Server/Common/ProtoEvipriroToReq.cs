/*
 * Defines a request/response pair of protobuf-net contracts that share a payload-type tag in field
 * 1; only the request carries a body, a required 64-bit trader id in field 2. Each class keeps its
 * tag in a nullable backing field so that an explicit value can be told apart from the fallback.
 * It exposes that tag as a uint through IHasPayloadType and keeps unknown fields through
 * IExtensible. Only the request implements logging.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common;

[DebuggerDisplay("PayloadType:{PayloadType};TraderId:{TraderId}")]
[ProtoContract]
public class ProtoEvipriroToReq : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Null until set. Until then the getter falls back to the class's own tag, so a fresh instance
    /// reports the right payload type without writing it.
    /// </summary>
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing)!;
    }

    [ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_EVICT_TRADER_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_EVICT_TRADER_REQ;
        set => __pbn__PayloadType = value;
    }

    /// <summary>
    /// protobuf-net calls this to decide whether field 1 is written. It is false after construction
    /// or after ResetPayloadType, so the tag goes out only once it has been assigned.
    /// </summary>
    public bool ShouldSerializePayloadType()
    {
        return __pbn__PayloadType != null;
    }

    public void ResetPayloadType()
    {
        __pbn__PayloadType = null;
    }

    /// <summary>
    /// Marked required, so it is written even when its value is 0.
    /// </summary>
    [ProtoMember(2, Name = @"traderId", IsRequired = true)]
    public ulong TraderId { get; set; }

    void ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
        .Property(TraderId);

    /// <summary>
    /// Numeric form of the enum tag, for code that handles payloads by number.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint)PayloadType;
}

/// <summary>
/// Response counterpart with no body fields; its tag falls back to PROTO_EVICT_TRADER_RES.
/// </summary>
[ProtoContract]
public class ProtoEvipriroToRes : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;
    private ProtoCSPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing)!;
    }

    [ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_EVICT_TRADER_RES)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_EVICT_TRADER_RES;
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
