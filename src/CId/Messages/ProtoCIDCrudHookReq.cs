/*
 * Holds a CRUD request for a hook as a protobuf-net message, with the payload-type tag at field 1,
 * the operation at field 2 and the hook at field 3. IHasPayloadType exposes the tag as a uint for
 * routing, and Log records the hook and the operation but not the tag.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;
using Core.Protobuf.CId.Messages;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDCrudHookReq : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CH_MANAGER_CRUD_HOOK_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        // An unassigned tag reads as CH_MANAGER_CRUD_HOOK_REQ, and because
        // ShouldSerializePayloadType is false, field 1 is left off the wire.
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_CRUD_HOOK_REQ;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(3, Name = @"hook", IsRequired = true)]
    public ProtoCIDHook Hook { get; set; }

    /// <summary>
    /// Because this field is required, protobuf-net writes it even when it is the default
    /// PROTO_CREATE.
    /// </summary>
    [ProtoMember(2, Name = @"operation", IsRequired = true)]
    public ProtoCIDCrudOperation Operation { get; set; } = ProtoCIDCrudOperation.PROTO_CREATE;

    #region IExtensible
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
           => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    #endregion

    #region IHasPayloadType Members

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    #endregion

    #region ILoggableProtoObject Members

    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger.Property(Hook, nameof(Hook))
            .Property(Operation, nameof(Operation));
    }
    #endregion
}
