/*
 * Defines a protobuf-net response that holds nothing beyond a payload type and the extension
 * storage for unknown fields. The payload type falls back to this message's own constant and is
 * written only once set.
 */
using System.ComponentModel;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract]
  public class ProtoJMWithdrawInvestmentRes : IExtensible, Common.IHasPayloadType
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_WITHDRAW_INVESTMENT_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_WITHDRAW_INVESTMENT_RES; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    /// <summary>
    /// This explicit member returns the enum value cast to uint, read through the getter so the
    /// default applies.
    /// </summary>
    uint Common.IHasPayloadType.PayloadType => (uint) PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
