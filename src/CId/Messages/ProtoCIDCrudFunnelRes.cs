/*
 * Holds the reply to a funnel CRUD request as a protobuf-net message whose only declared field is
 * the payload-type tag at field 1. Fields it does not know are kept in the extension store, and
 * IHasPayloadType exposes the tag as a uint.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;
using Core.Protobuf.CId.Messages;

namespace Core.Protobuf.CId.Messages;

[ProtoContract]
public class ProtoCIDCrudFunnelRes : IExtensible, IHasPayloadType
{
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CH_MANAGER_CRUD_FUNNEL_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_MANAGER_CRUD_FUNNEL_RES;
        set => __pbn__PayloadType = value;
    }
    /// <summary>
    /// Field 1 is written only after PayloadType has been assigned. ResetPayloadType nulls it
    /// again, after which the getter returns CH_MANAGER_CRUD_FUNNEL_RES.
    /// </summary>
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
