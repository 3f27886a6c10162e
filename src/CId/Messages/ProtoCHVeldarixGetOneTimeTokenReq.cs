/*
 * Request message carrying a redirect URL, tagged with a payload type so it can be dispatched.
 * Unknown wire fields are held in the extension object so they survive a round trip, and only the
 * URL reaches the log builder.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.Diagnostics;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
  [DebuggerDisplay("PayloadType:{PayloadType};RedirectUrl:{RedirectUrl}")]
  [global::ProtoBuf.ProtoContract()]
  public class ProtoCHVeldarixGetOneTimeTokenReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// Null means never set: the getter then falls back to the request's enum value and
    /// ShouldSerializePayloadType returns false, so protobuf-net leaves the tag off the wire.
    /// </summary>
    private ProtoCHPayloadType? __pbn__PayloadType;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
    [global::System.ComponentModel.DefaultValue(ProtoCHPayloadType.CH_VELDARIX_GET_ONE_TIME_TOKEN_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.CH_VELDARIX_GET_ONE_TIME_TOKEN_REQ;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [global::ProtoBuf.ProtoMember(2, Name = @"redirectUrl", IsRequired = true)]
    public string RedirectUrl { get; set; }
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder.Property(RedirectUrl, nameof(RedirectUrl));
    }
    /// <summary>
    /// The conversion is checked, so an enum value outside the uint range throws OverflowException
    /// instead of wrapping.
    /// </summary>
    uint IHasPayloadType.PayloadType => checked((uint) PayloadType);
  }
}
