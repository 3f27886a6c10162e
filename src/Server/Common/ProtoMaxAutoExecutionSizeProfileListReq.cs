/*
 * Request message, serialized with protobuf-net, with no parameters: the payload type alone asks
 * for the profile list. The message encodes to nothing unless PayloadType is set explicitly.
 */
namespace Core.Protobuf.Server.Common;

using System.ComponentModel;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract]
public class ProtoMaxAutoExecutionSizeProfileListReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_CRUD_MAX_AUTO_EXECUTION_SIZE_PROFILE_LIST_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_MAX_AUTO_EXECUTION_SIZE_PROFILE_LIST_REQ;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;

    global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    /// <summary>
    /// Empty because the message has no fields apart from PayloadType, which none of the Log
    /// methods in these classes writes.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger)
    {
    }
}
