/*
 * Carries a login request made with a one-time token plus an optional broker id, as a protobuf-net
 * contract. Field 1 names the message kind and reads back its fixed default until assigned. The
 * broker id sits in a nullable store, so whether it was present survives a round trip. Log is
 * implemented explicitly, so it can be reached only through ILoggableProtoObject, and it sends the
 * token through SecureProperty.
 */
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("BrokerId:{BrokerId};OneTimeToken:{OneTimeToken};PayloadType:{PayloadType}")]
  public class ProtoCHElronexOneTimeTokenAuthCtidReq : IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
  {
    /// <summary>Holds the stream holding unrecognized fields, these are
    /// preserved but not otherwise interpreted</summary>
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Unknown-field storage is created only when protobuf-net requests it, so unknown fields are
    /// preserved when a decoded message is written again.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_ELRONEX_ONE_TIME_TOKEN_AUTH_CTID_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      // Reads back as CH_ELRONEX_ONE_TIME_TOKEN_AUTH_CTID_REQ while unset.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_ELRONEX_ONE_TIME_TOKEN_AUTH_CTID_REQ;
      set => __pbn__PayloadType = value;
    }
    /// <summary>
    /// A decoded message whose sender left out field 1 reports false here even though PayloadType
    /// still reads as the default.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"oneTimeToken")]
    public string OneTimeToken { get; set; }

    private string __pbn__BrokerId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"brokerId")]
    [global::System.ComponentModel.DefaultValue("")]
    public string BrokerId
    {
      // An absent broker id reads as an empty string, and ShouldSerializeBrokerId shows whether a
      // value was actually supplied.
      get => __pbn__BrokerId ?? "";
      set => __pbn__BrokerId = value;
    }
    public bool ShouldSerializeBrokerId() => __pbn__BrokerId != null;
    public void ResetBrokerId() => __pbn__BrokerId = null;

    /// <summary>
    /// Because Log is an explicit implementation, callers must hold the message as
    /// ILoggableProtoObject to call it.
    /// </summary>
    void Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
      => builder.Property(BrokerId, ShouldSerializeBrokerId(), "BrokerId")
                .SecureProperty(OneTimeToken, "OneTimeToken");

    /// <summary>
    /// The enum is cast to its numeric code for dispatch through IHasPayloadType.
    /// </summary>
    uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
