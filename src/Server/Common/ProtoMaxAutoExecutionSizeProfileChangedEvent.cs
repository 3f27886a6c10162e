/*
 * Event message, serialized with protobuf-net, that carries a ProtoCrudOperation and a full
 * ProtoMaxAutoExecutionSizeProfile. It has the same fields and tags as the profile request but its
 * own payload type constant, so readers tell the two apart only by PayloadType.
 */
namespace Core.Protobuf.Server.Common;

using System.ComponentModel;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract]
public class ProtoMaxAutoExecutionSizeProfileChangedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_CRUD_MAX_AUTO_EXECUTION_SIZE_PROFILE_CHANGED_EVENT)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_MAX_AUTO_EXECUTION_SIZE_PROFILE_CHANGED_EVENT;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;

    global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// A new instance holds the PROTO_CREATE initializer, and IsRequired still forces the operation
    /// onto the wire.
    /// </summary>
    [ProtoMember(2, Name = "operation", IsRequired = true)]
    public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

    [ProtoMember(3, Name = "profile", IsRequired = true)]
    public ProtoMaxAutoExecutionSizeProfile Profile { get; set; }

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    /// <summary>
    /// The profile is passed to the log builder whole, so what gets logged of it depends on how
    /// that builder handles the profile object.
    /// </summary>
    public void Log(IProtoLogBuilder protoLogger) => protoLogger
        .Property(Operation, nameof(Operation))
        .Property(Profile, nameof(Profile));
}
