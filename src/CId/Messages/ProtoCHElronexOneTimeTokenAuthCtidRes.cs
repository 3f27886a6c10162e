/*
 * Carries the reply to a one-time-token login: a required profile, an optional trader account and
 * an optional refresh token. Its field numbers and types match the password-login reply, so only
 * the default payload type separates the two. Unlike that reply, it implements no interface that
 * exposes the token as AuthToken. Log is implemented explicitly and sends the token through
 * SecureProperty with its presence flag.
 */
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
  [global::ProtoBuf.ProtoContract()]
  [global::System.Diagnostics.DebuggerDisplay("CtidTraderAccount:{CtidTraderAccount};ElronexRefreshToken:{ElronexRefreshToken};PayloadType:{PayloadType};Profile:{Profile}")]
  public class ProtoCHElronexOneTimeTokenAuthCtidRes : IExtensible, global::Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
  {
    /// <summary>Holds the stream holding unrecognized fields, these are
    /// preserved but not otherwise interpreted</summary>
    private IExtension __pbn__extensionData;
    /// <summary>
    /// Unknown-field storage is created on demand, so fields from a newer sender survive a decode
    /// and re-encode.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_ELRONEX_ONE_TIME_TOKEN_AUTH_CTID_RES)]
    public ProtoCHPayloadType PayloadType
    {
      // While unset, this reads as CH_ELRONEX_ONE_TIME_TOKEN_AUTH_CTID_RES, so a freshly
      // constructed reply already names its kind.
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_ELRONEX_ONE_TIME_TOKEN_AUTH_CTID_RES;
      set => __pbn__PayloadType = value;
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"profile")]
    public ProtoCHCtidProfile Profile { get; set; }

    /// <summary>
    /// This field is optional and stays null when the sender omits field 3, so code reading it must
    /// check for null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ctidTraderAccount")]
    public ProtoCHCtidTraderAccount CtidTraderAccount { get; set; }

    private string __pbn__ElronexRefreshToken;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"elronexRefreshToken")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ElronexRefreshToken
    {
      // A missing token reads as an empty string, so use ShouldSerializeElronexRefreshToken to
      // tell absent from empty.
      get => __pbn__ElronexRefreshToken ?? "";
      set => __pbn__ElronexRefreshToken = value;
    }
    public bool ShouldSerializeElronexRefreshToken() => __pbn__ElronexRefreshToken != null;
    public void ResetElronexRefreshToken() => __pbn__ElronexRefreshToken = null;

    /// <summary>
    /// The profile and trader account are logged with plain Property, and the token uses
    /// SecureProperty.
    /// </summary>
    void Core.Protobuf.Common.ILoggableProtoObject.Log(global::Core.Protobuf.Common.IProtoLogBuilder builder)
      => builder.Property(CtidTraderAccount, "CtidTraderAccount")
                .SecureProperty(ElronexRefreshToken, ShouldSerializeElronexRefreshToken(), "ElronexRefreshToken")
                .Property(Profile, "Profile");

    uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
  }
}
