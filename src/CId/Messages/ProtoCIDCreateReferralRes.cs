/*
 * Answers a referral creation and carries nothing but its payload type. It is not loggable. Its
 * payload type is written only once assigned and otherwise reads back as CID_CREATE_REFERRAL_RES.
 */
namespace Core.Protobuf.CId.Messages
{
  using Core.Protobuf.Common;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  
  [ProtoContract()]
  public class ProtoCIDCreateReferralRes : IExtensible, Core.Protobuf.Common.IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    [ProtoMember(1, Name="payloadType")]
    [DefaultValue(ProtoCHPayloadType.CID_CREATE_REFERRAL_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => this.__pbn__PayloadType ?? ProtoCHPayloadType.CID_CREATE_REFERRAL_RES;
      set => this.__pbn__PayloadType = new ProtoCHPayloadType?(value);
    }

    private ProtoCHPayloadType? __pbn__PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    public bool ShouldSerializePayloadType() => this.__pbn__PayloadType.HasValue;

    public void ResetPayloadType() => this.__pbn__PayloadType = new ProtoCHPayloadType?();

    /// <summary>
    /// Casts the enum to uint for code that sees the message only through IHasPayloadType.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) this.PayloadType;
  }
}
