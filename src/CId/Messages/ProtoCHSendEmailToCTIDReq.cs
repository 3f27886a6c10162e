/*
 * Asks for an email with the given subject and content to be sent to a strategy provider
 * identified by a numeric id. All three data fields are required, so only the payload type has a
 * nullable store and a ShouldSerialize method. Log is implemented explicitly and sends every field
 * through plain Property.
 */
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("Content:{Content};PayloadType:{PayloadType};Subject:{Subject};ToStrategyProviderId:{ToStrategyProviderId}")]
  public class ProtoCHSendEmailToCTIDReq : IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
  {
    /// <summary>Holds the stream holding unrecognized fields, these are
    /// preserved but not otherwise interpreted</summary>
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Unknown-field storage is created only when protobuf-net asks for it.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_SEND_EMAIL_TO_CTID_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      // While unset, this reads as CH_SEND_EMAIL_TO_CTID_REQ.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_SEND_EMAIL_TO_CTID_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"toStrategyProviderId")]
    public long ToStrategyProviderId { get; set; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"subject")]
    public string Subject { get; set; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"content")]
    public string Content { get; set; }

    void global::Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
    {
      // Content, Subject and ToStrategyProviderId are all passed without presence flags, because
      // none of them has presence tracking.
      builder.Property(Content, "Content")
             .Property(Subject, "Subject")
             .Property(ToStrategyProviderId, "ToStrategyProviderId");
    }

    /// <summary>
    /// The enum is cast to its numeric code for dispatch through IHasPayloadType.
    /// </summary>
    uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
