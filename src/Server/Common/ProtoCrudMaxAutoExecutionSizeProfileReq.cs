/*
 * Request message, serialized with protobuf-net, that carries a ProtoCrudOperation together with a
 * full ProtoMaxAutoExecutionSizeProfile. PayloadType names the message kind and is written only
 * once it has been assigned.
 */
namespace Core.Protobuf.Server.Common;

using System.ComponentModel;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract]
public class ProtoCrudMaxAutoExecutionSizeProfileReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_CRUD_MAX_AUTO_EXECUTION_SIZE_PROFILE_REQ)]
    public ProtoCSPayloadType PayloadType
    {
        // When the backing field is null, the getter returns the request constant, so a decoded
        // message without field 1 still reports its own type.
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_MAX_AUTO_EXECUTION_SIZE_PROFILE_REQ;
        set => __pbn__PayloadType = value;
    }

    /// <summary>
    /// protobuf-net checks this before writing field 1. It stays false until PayloadType is
    /// assigned, and again after ResetPayloadType.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;

    global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// IsRequired makes protobuf-net write the operation even when it equals the PROTO_CREATE
    /// default.
    /// </summary>
    [ProtoMember(2, Name = "operation", IsRequired = true)]
    public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

    [ProtoMember(3, Name = "profile", IsRequired = true)]
    public ProtoMaxAutoExecutionSizeProfile Profile { get; set; }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    public void Log(IProtoLogBuilder protoLogger) => protoLogger
        .Property(Operation, nameof(Operation))
        .Property(Profile, nameof(Profile));
}
