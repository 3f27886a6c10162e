/*
 * Holds the reply carrying hooks as a protobuf-net message, with the payload-type tag at field 1
 * and each hook as a repeated field-2 entry. IHasPayloadType exposes the tag as a uint, and Log
 * writes the hook list through ListProperty with no extra options.
 */
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;
using Core.Protobuf.CId.Messages;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDHookListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
{
    /// <summary>
    /// The list is get-only and created empty, so decoding adds each field-2 entry to this same
    /// list. Callers fill it with Add; they cannot assign a new list.
    /// </summary>
    [ProtoMember(2, Name = @"hook")]
    public List<ProtoCIDHook> Hook { get; } = new List<ProtoCIDHook>();

    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CH_MANAGER_HOOK_LIST_RES)]
    public ProtoCHPayloadType PayloadType
    {
        // While unassigned, the getter returns CH_MANAGER_HOOK_LIST_RES and field 1 is not
        // serialized.
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_HOOK_LIST_RES;
        set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
           => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    #region IHasPayloadType Members

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    #endregion

    #region ILoggableProtoObject Members

    public void Log(IProtoLogBuilder protoLogger)
    {
        protoLogger.ListProperty(Hook, nameof(Hook), ListPropertyOptions.None);
    }
    #endregion
}
