/*
 * Defines the empty response to the email request. It carries only the payload type, which
 * defaults to CH_SEND_EMAIL_TO_CTID_RES and is written only when assigned, plus an extension store
 * for unknown fields.
 */
using System.ComponentModel;

using ProtoBuf;


namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
public class ProtoCHSendEmailToCTIDRes : IExtensible, Core.Protobuf.Common.IHasPayloadType
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCHPayloadType.CH_SEND_EMAIL_TO_CTID_RES)]
    public ProtoCHPayloadType PayloadType
    {
        get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_SEND_EMAIL_TO_CTID_RES; }
        set { __pbn__PayloadType = value; }
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// The explicit interface view casts the enum to uint, so an unset instance still reports the
    /// numeric value of the response constant.
    /// </summary>
    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
}
