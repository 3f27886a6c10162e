/*
 * Response message, serialized with protobuf-net, that returns the profiles as a repeated field.
 * The payload type defaults to the list response constant, and Log hands the whole list to
 * ListProperty.
 */
namespace Core.Protobuf.Server.Common;

using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using global::ProtoBuf;

[ProtoContract]
public class ProtoMaxAutoExecutionSizeProfileListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_CRUD_MAX_AUTO_EXECUTION_SIZE_PROFILE_LIST_RES)]
    public ProtoCSPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_MAX_AUTO_EXECUTION_SIZE_PROFILE_LIST_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

    public void ResetPayloadType() => __pbn__PayloadType = null;

    private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;

    global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Getter-only list that starts empty, so it is never null. protobuf-net adds decoded items to
    /// this same instance, each element is encoded as its own field-2 entry, and an empty list
    /// writes nothing.
    /// </summary>
    [ProtoMember(2, Name = "profile")]
    public List<ProtoMaxAutoExecutionSizeProfile> Profile { get; } = [];

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    public void Log(IProtoLogBuilder protoLogger) => protoLogger
        .ListProperty(Profile, nameof(Profile));
}
