/*
 * Response message, serialized with protobuf-net, with no fields besides PayloadType, so it
 * encodes to nothing unless the payload type is assigned or unknown fields were kept. Unlike the
 * other messages here, it does not implement ILoggableProtoObject.
 */
namespace Core.Protobuf.Server.Common;

using System.ComponentModel;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract]
public class ProtoManualDealExecuteRes : IExtensible, IHasPayloadType
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_MANUAL_DEAL_EXECUTE_RES)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANUAL_DEAL_EXECUTE_RES;
        set => __pbn__PayloadType = value;
    }

    /// <summary>
    /// Returns false on a new instance, so field 1 is left out and readers fall back on the
    /// getter's constant.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;

    global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => (uint) PayloadType;
}
