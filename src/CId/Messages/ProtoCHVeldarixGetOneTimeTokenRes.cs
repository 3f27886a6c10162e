/*
 * Response message returning a one-time token alongside the redirect URL. It is built like the
 * matching request, but its payload-type tag falls back to the response's enum value. Logging
 * sends the token through SecureProperty and the URL through the plain Property call.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
  [DebuggerDisplay("OneTimeToken:{OneTimeToken};PayloadType:{PayloadType};RedirectUrl:{RedirectUrl}")]
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHVeldarixGetOneTimeTokenRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// Stays null until assigned or read from the wire; while null, PayloadType reports the
    /// response enum value and the tag is not serialized.
    /// </summary>
    private ProtoCHPayloadType? __pbn__PayloadType;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_VELDARIX_GET_ONE_TIME_TOKEN_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_VELDARIX_GET_ONE_TIME_TOKEN_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"redirectUrl", IsRequired = true)]
    public string RedirectUrl { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"oneTimeToken", IsRequired = true)]
    public string OneTimeToken { get; set; }
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .SecureProperty(OneTimeToken, nameof(OneTimeToken))
        .Property(RedirectUrl, nameof(RedirectUrl));
    }

    /// <summary>
    /// Exposes the enum as a uint for IHasPayloadType; the checked conversion throws on an
    /// out-of-range value instead of wrapping.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
  }
}
