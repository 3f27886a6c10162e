/*
 * Defines a protobuf-net request carrying a required plantId in field 2, with its payload type in
 * field 1.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDGetAccountHookReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_GET_ACCOUNT_HOOK_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_GET_ACCOUNT_HOOK_REQ;
        set => __pbn__PayloadType = value;
    }

    /// <summary>
    /// PayloadType is written only after it has been assigned, even if it is assigned its own
    /// default. While unset, the getter still returns CID_GET_ACCOUNT_HOOK_REQ.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// IsRequired makes protobuf-net write this field on every message.
    /// </summary>
    [ProtoMember(2, Name = "plantId", IsRequired = true)]
    public string PlantId { get; set; }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => (uint)(PayloadType);

    public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(PlantId, nameof(PlantId));
}
