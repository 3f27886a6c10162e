/*
 * Carries the reply to the username and password login: a required profile, an optional trader
 * account and an optional refresh token, all serialized by protobuf-net. Through
 * IProtoCHAuthCtidRes it offers the refresh token as AuthToken, so code that handles several login
 * replies can read a token without knowing this type. The payload type and the refresh token keep
 * nullable backing stores. Their ShouldSerialize methods decide whether each is written, and Reset
 * clears it back to absent.
 */
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHElronexAuthCtidRes : IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject, IProtoCHAuthCtidRes
  {
    /// <summary>Holds the stream holding unrecognized fields, these are
    /// preserved but not otherwise interpreted</summary>
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Unknown-field storage is created only when protobuf-net asks for it with createIfMissing set
    /// to true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_ELRONEX_AUTH_CTID_RES)]
    public ProtoCHPayloadType PayloadType
    {
      // Reads back as CH_ELRONEX_AUTH_CTID_RES while unset.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_ELRONEX_AUTH_CTID_RES;
      set => __pbn__PayloadType = value;
    }
    /// <summary>
    /// Returns true only after an explicit assignment, because the getter's default never touches
    /// the backing field.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"profile")]
    public ProtoCHCtidProfile Profile { get; set; }

    /// <summary>
    /// This field is optional, so it stays null after decoding when the sender left field 3 out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ctidTraderAccount")]
    public ProtoCHCtidTraderAccount CtidTraderAccount { get; set; }

    private string __pbn__ElronexRefreshToken;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"elronexRefreshToken")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ElronexRefreshToken
    {
      // A missing token reads as an empty string; check ShouldSerializeElronexRefreshToken to
      // tell absent from empty.
      get => __pbn__ElronexRefreshToken ?? "";
      set => __pbn__ElronexRefreshToken = value;
    }
    public bool ShouldSerializeElronexRefreshToken() => __pbn__ElronexRefreshToken != null;
    public void ResetElronexRefreshToken() => __pbn__ElronexRefreshToken = null;

    /// <summary>
    /// The enum is cast to its numeric code for code that routes messages by number.
    /// </summary>
    uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    public void Log(global::Core.Protobuf.Common.IProtoLogBuilder protoLogger)
    {
      // The refresh token goes through SecureProperty together with its presence flag, while the
      // profile and account go through plain Property.
      protoLogger
        .Property(CtidTraderAccount, "CtidTraderAccount")
        .SecureProperty(ElronexRefreshToken, ShouldSerializeElronexRefreshToken(), "ElronexRefreshToken")
        .Property(Profile, "Profile");
    }

    /// <summary>
    /// AuthToken reads the property, not the backing field, so an absent token shows up as an empty
    /// string here as well.
    /// </summary>
    public string AuthToken => ElronexRefreshToken;
    public string OneTimeAuthToken { get; }
    public string ReconnectToken { get; }
  }
}
