/*
 * Carries a response whose only content is its payload type tag, serialized by protobuf-net. The
 * getter reports this response's code until another value is assigned.
 */
namespace Core.Protobuf.CId.Messages;

using ProtoBuf;
using System.ComponentModel;

[ProtoContract()]
public class ProtoCIDManagerUpdateReferralRes : Core.Protobuf.Common.IHasPayloadType, ProtoBuf.IExtensible
{
    private ProtoBuf.IExtension __pbn__extensionData;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_MANAGER_UPDATE_REFERRAL_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_MANAGER_UPDATE_REFERRAL_RES;
        set => __pbn__PayloadType = value;
    }
    /// <summary>
    /// True only after a setter call. ResetPayloadType returns the message to the unset state, in
    /// which the field is left off the wire.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

}
