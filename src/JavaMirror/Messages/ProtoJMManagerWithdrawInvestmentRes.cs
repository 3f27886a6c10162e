/*
 * Response message with no data fields of its own: it carries only the payload type tag, which
 * reads as the withdraw-investment response value unless set otherwise, and it keeps unknown
 * fields in extension data.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract()]
  public class ProtoJMManagerWithdrawInvestmentRes : IExtensible, IHasPayloadType
  {
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_MANAGER_WITHDRAW_INVESTMENT_RES)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_WITHDRAW_INVESTMENT_RES;
      set => __pbn__PayloadType = value;
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    
    /// <summary>
    /// Casts the property, so an unset tag still gives the default's number.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) PayloadType;
  }
}
