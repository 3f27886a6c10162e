/*
 * Carries a request whose only content is its payload type tag, serialized by protobuf-net. The
 * getter falls back to this request's own code, so an unset field still identifies the message.
 */
namespace Core.Protobuf.CId.Messages;

using ProtoBuf;
using System.ComponentModel;

[ProtoContract()]
public class ProtoCIDAgreementConfirmationListReq : Core.Protobuf.Common.IHasPayloadType, ProtoBuf.IExtensible
{
    private ProtoBuf.IExtension __pbn__extensionData;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_AGREEMENT_CONFIRMATION_LIST_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        // An unset field reads as this request's code, but ShouldSerializePayloadType stays false,
        // so protobuf-net leaves the field off the wire until a value is assigned.
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_AGREEMENT_CONFIRMATION_LIST_REQ;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// The checked cast throws OverflowException if the enum value does not fit in uint, instead of
    /// wrapping.
    /// </summary>
    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

}
