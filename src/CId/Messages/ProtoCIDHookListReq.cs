/*
 * Holds a request for the hook list as a protobuf-net message whose only declared field is the
 * payload-type tag at field 1. Unknown fields are kept in the extension store, and IHasPayloadType
 * exposes the tag as a uint.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;
using Core.Protobuf.CId.Messages;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDHookListReq : IExtensible, IHasPayloadType
{
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CH_MANAGER_HOOK_LIST_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        // An unset tag reads as CH_MANAGER_HOOK_LIST_REQ. The nullable backing field, together
        // with ShouldSerializePayloadType, makes field 1 appear only after an explicit assignment.
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_HOOK_LIST_REQ;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    #region IExtensible
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
           => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    #endregion

    #region IHasPayloadType Members

    uint IHasPayloadType.PayloadType => (uint)PayloadType;

    #endregion
}
