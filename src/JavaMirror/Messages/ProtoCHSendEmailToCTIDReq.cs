/*
 * Defines the request message for sending an email, with a subject and body, to a strategy
 * provider identified by a numeric id, serialized with protobuf-net. The payload type is held in a
 * nullable backing field, so it reads as the request constant when unset but is written only once
 * assigned. The id, subject and content are marked required.
 */
using System.Diagnostics;
using System.ComponentModel;
using ProtoBuf;


namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
[DebuggerDisplay("Content:{Content};PayloadType:{PayloadType};Subject:{Subject};ToStrategyProviderId:{ToStrategyProviderId}")]
public class ProtoCHSendEmailToCTIDReq : IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCHPayloadType.CH_SEND_EMAIL_TO_CTID_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        // An unset payload type reads as CH_SEND_EMAIL_TO_CTID_REQ, so callers never see a missing
        // value.
        get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_SEND_EMAIL_TO_CTID_REQ; }
        set { __pbn__PayloadType = value; }
    }

    /// <summary>
    /// protobuf-net calls this to decide whether to write field 1. It turns true as soon as the
    /// setter runs, even if the value assigned equals the default.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"toStrategyProviderId", IsRequired = true)]
    public long ToStrategyProviderId { get; set; }

    [ProtoMember(3, Name = @"subject", IsRequired = true)]
    public string Subject { get; set; }

    [ProtoMember(4, Name = @"content", IsRequired = true)]
    public string Content { get; set; }

    void Common.ILoggableProtoObject.Log(Common.IProtoLogBuilder builder)
    {
        builder.Property(Content, nameof(Content)).Property(Subject, nameof(Subject)).Property(ToStrategyProviderId, nameof(ToStrategyProviderId));
    }

    uint Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Keeps fields with unknown tags, so they survive a deserialize and re-serialize round trip.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
}
