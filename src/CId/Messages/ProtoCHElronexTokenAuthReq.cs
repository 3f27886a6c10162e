/*
 * Carries a login request that presents a refresh token plus an optional broker id. It shares
 * IElronexRequestWithBrokerId with the password login request, so code that works with broker ids
 * can treat both the same way. The refresh token is required field 2 here, whereas in the two
 * login replies it is optional field 4.
 */
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHElronexTokenAuthReq : IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject, IElronexRequestWithBrokerId
  {
    /// <summary>Holds the stream holding unrecognized fields, these are
    /// preserved but not otherwise interpreted</summary>
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Unknown-field storage is created lazily by protobuf-net when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_ELRONEX_TOKEN_AUTH_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      // While unset, this reads as CH_ELRONEX_TOKEN_AUTH_REQ, and field 1 is written only after an
      // explicit assignment.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_ELRONEX_TOKEN_AUTH_REQ;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"elronexRefreshToken")]
    public string ElronexRefreshToken { get; set; }

    private string __pbn__BrokerId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"brokerId")]
    [global::System.ComponentModel.DefaultValue("")]
    public string BrokerId
    {
      // An absent broker id reads as an empty string, and ShouldSerializeBrokerId tells absent
      // from empty.
      get => __pbn__BrokerId ?? "";
      set => __pbn__BrokerId = value;
    }
    public bool ShouldSerializeBrokerId() => __pbn__BrokerId != null;
    public void ResetBrokerId() => __pbn__BrokerId = null;

    uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// The broker id is logged with its presence flag, and the refresh token goes through
    /// SecureProperty.
    /// </summary>
    public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
      => protoLogger.Property(BrokerId, ShouldSerializeBrokerId(), "BrokerId")
                    .SecureProperty(ElronexRefreshToken, "ElronexRefreshToken");
  }
}
