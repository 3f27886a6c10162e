/*
 * Carries a username and password login request as a protobuf-net contract. The payload type reads
 * back as its fixed default until it is assigned. protobuf-net calls the ShouldSerialize methods
 * to decide whether each optional field is written, and the Reset methods return a field to
 * absent. Log records BrokerId and Username, and Password is left out of the call.
 */
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHElronexAuthCtidReq : IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject, IElronexRequestWithBrokerId
  {
    /// <summary>Holds the stream holding unrecognized fields, these are
    /// preserved but not otherwise interpreted</summary>
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Storage for unknown fields is created only when protobuf-net passes createIfMissing as true,
    /// so a message with no extras keeps this field null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_ELRONEX_AUTH_CTID_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_ELRONEX_AUTH_CTID_REQ;
      set => __pbn__PayloadType = value;
    }
    /// <summary>
    /// Returns false until PayloadType is assigned, so an untouched message leaves field 1 off the
    /// wire and a reader built on this class falls back to the same default.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"username")]
    public string Username { get; set; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"password")]
    public string Password { get; set; }

    private string __pbn__BrokerId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"brokerId")]
    [global::System.ComponentModel.DefaultValue("")]
    public string BrokerId
    {
      // An absent broker id reads as an empty string, so only ShouldSerializeBrokerId can tell an
      // unset id from one set to empty.
      get => __pbn__BrokerId ?? "";
      set => __pbn__BrokerId = value;
    }
    public bool ShouldSerializeBrokerId() => __pbn__BrokerId != null;
    public void ResetBrokerId() => __pbn__BrokerId = null;


    /// <summary>
    /// The explicit implementation exposes the enum as its raw number without clashing with the
    /// public PayloadType property.
    /// </summary>
    uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// The presence flag from ShouldSerializeBrokerId is passed along with the value, so the
    /// builder receives both.
    /// </summary>
    public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
      => protoLogger.Property(BrokerId, ShouldSerializeBrokerId(), "BrokerId")
                    .Property(Username, "Username");
  }
}
