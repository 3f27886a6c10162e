/*
 * Carries a request made up solely of a payload type tag, serialized with protobuf-net. Its getter
 * supplies this request's code when nothing was set.
 */
namespace Core.Protobuf.CId.Messages;

using ProtoBuf;
using System.ComponentModel;

[ProtoContract()]
public class ProtoCIDManagerReferralListReq : Core.Protobuf.Common.IHasPayloadType, ProtoBuf.IExtensible
{
    private ProtoBuf.IExtension __pbn__extensionData;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_MANAGER_REFERRAL_LIST_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_REFERRAL_LIST_REQ;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

    /// <summary>
    /// Returns the store protobuf-net uses for fields this class does not declare. The store is
    /// created on first use, and only when createIfMissing is true.
    /// </summary>
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

}
