/*
 * Defines a protobuf-net request that identifies a user by a required userId in field 2, with its
 * payload type in field 1.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDManagerGetCtidHookReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_MANAGER_GET_CTID_HOOK_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_GET_CTID_HOOK_REQ;
        set => __pbn__PayloadType = value;
    }

    /// <summary>
    /// Field 1 is written only after PayloadType is assigned. While unset, the getter still returns
    /// CID_MANAGER_GET_CTID_HOOK_REQ.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// IsRequired forces this field onto the wire even when it is 0.
    /// </summary>
    [ProtoMember(2, Name = "userId", IsRequired = true)]
    public long UserId { get; set; }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    uint IHasPayloadType.PayloadType => (uint)(PayloadType);

    public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(UserId, nameof(UserId));
}
