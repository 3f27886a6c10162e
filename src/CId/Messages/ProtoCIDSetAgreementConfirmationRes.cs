/*
 * Carries a response that holds just a payload type tag for protobuf-net. The getter defaults to
 * this response's code when the tag is unset.
 */
namespace Core.Protobuf.CId.Messages;

using ProtoBuf;
using System.ComponentModel;

[ProtoContract()]
public class ProtoCIDSetAgreementConfirmationRes : Core.Protobuf.Common.IHasPayloadType, ProtoBuf.IExtensible
{
    private ProtoBuf.IExtension __pbn__extensionData;
    [ProtoMember(1, Name = @"payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_AGREEMENT_CONFIRMATION_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_AGREEMENT_CONFIRMATION_RES;
        set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// Explicit IHasPayloadType member that gives the tag as uint. The checked conversion throws
    /// OverflowException rather than wrapping if the value does not fit.
    /// </summary>
    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

}
