/*
 * Response message, serialized with protobuf-net, for a profile operation. It echoes the
 * ProtoCrudOperation and returns only the profile's id rather than the full profile, and it
 * handles the payload type the same way as the other messages here.
 */
namespace Core.Protobuf.Server.Common;

using System.ComponentModel;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract]
public class ProtoCrudMaxAutoExecutionSizeProfileRes : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_CRUD_MAX_AUTO_EXECUTION_SIZE_PROFILE_RES)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_MAX_AUTO_EXECUTION_SIZE_PROFILE_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;

    global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(2, Name = "operation", IsRequired = true)]
    public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

    /// <summary>
    /// IsRequired makes protobuf-net write the id even when it is 0, so a zero id still appears on
    /// the wire.
    /// </summary>
    [ProtoMember(3, Name = "profileId", IsRequired = true)]
    public long ProfileId { get; set; }

    /// <summary>
    /// Callers that hold only IHasPayloadType see the enum as an unsigned number. The cast goes
    /// through the getter, so an unset field yields the response constant.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    public void Log(IProtoLogBuilder protoLogger) => protoLogger
        .Property(Operation, nameof(Operation))
        .Property(ProfileId, nameof(ProfileId));
}
