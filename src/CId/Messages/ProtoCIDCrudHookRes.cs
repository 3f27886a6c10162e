/*
 * Holds the reply to a hook CRUD request, with the payload-type tag at field 1 and an optional
 * hook id at field 2. Both properties sit on nullable backing fields, so protobuf-net writes a
 * field only once it has been assigned or decoded, while the getters return a fallback. Log is
 * reachable only through the ILoggableProtoObject interface and records only the hook id.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;
using Core.Protobuf.CId.Messages;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
[System.Diagnostics.DebuggerDisplay(
    "HookId:{HookId};" +
    "PayloadType:{PayloadType}")]
public class ProtoCIDCrudHookRes : IExtensible, ILoggableProtoObject, IHasPayloadType
{
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CH_MANAGER_CRUD_HOOK_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_CRUD_HOOK_RES; }
        set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"hookId")]
    public long HookId
    {
        // The getter reads 0 when no id was set or decoded. ShouldSerializeHookId tells that case
        // apart from an id that really is 0.
        get { return __pbn__HookId ?? default; }
        set { __pbn__HookId = value; }
    }
    public bool ShouldSerializeHookId() => __pbn__HookId != null;
    public void ResetHookId() => __pbn__HookId = null;

    #region IExtensible
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    private long? __pbn__HookId;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
           => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    #endregion

    #region ILoggableProtoObject Members

    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
        // Passing ShouldSerializeHookId lets the builder tell an unset id from an assigned one,
        // even though both can read as 0.
        builder.Property(HookId, ShouldSerializeHookId(), nameof(HookId));
    }
    #endregion

    #region IHasPayloadType Members

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    #endregion
}
