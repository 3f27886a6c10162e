/*
 * Request message, serialized with protobuf-net, that names a deal by DealId and supplies a Price,
 * both required 64-bit integers. Log writes these two values to the given log builder in that
 * order.
 */
namespace Core.Protobuf.Server.Common;

using System.ComponentModel;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract]
public class ProtoManualDealExecuteReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_MANUAL_DEAL_EXECUTE_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANUAL_DEAL_EXECUTE_REQ;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;

    /// <summary>
    /// Unknown fields from a peer are kept in the extension object, which is created only when
    /// needed, so they survive a decode followed by a re-encode.
    /// </summary>
    global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(2, Name = "dealId", IsRequired = true)]
    public long DealId { get; set; }

    /// <summary>
    /// Like DealId, the price is written even when it is 0, because IsRequired is set.
    /// </summary>
    [ProtoMember(3, Name = "price", IsRequired = true)]
    public long Price { get; set; }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    public void Log(IProtoLogBuilder protoLogger) => protoLogger
        .Property(DealId, nameof(DealId))
        .Property(Price, nameof(Price));
}
