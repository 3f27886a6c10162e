/*
 * Request message that carries a strategy follower id and an amount, read and written by
 * protobuf-net with a payload type tag that defaults to the deposit-investment request value.
 * PayloadType and NewWay keep nullable backing fields, so they are written only once set, as
 * reported by their ShouldSerialize methods. StrategyFollowerId and Amount are required and are
 * always written. Log gives the builder the three data fields and passes NewWay's presence flag
 * with it.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract()]
  [System.Diagnostics.DebuggerDisplayAttribute("Amount:{Amount};NewWay:{NewWay};PayloadType:{PayloadType};StrategyFollowerId:{StrategyFollowerId}")]
  public class ProtoJMManagerDepositInvestmentReq : IExtensible, ILoggableProtoObject, IHasPayloadType
  {
    /// <summary>
    /// Holds fields this contract does not know, so they survive a read followed by a rewrite.
    /// </summary>
    private IExtension __pbn__extensionData;
    private ProtoCHPayloadType? __pbn__PayloadType;
    private bool? __pbn__NewWay;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    [ProtoMember(1, Name = "payloadType")]
    [DefaultValue(ProtoCHPayloadType.JM_MANAGER_DEPOSIT_INVESTMENT_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_MANAGER_DEPOSIT_INVESTMENT_REQ;
      set => __pbn__PayloadType = value;
    }

    /// <summary>
    /// Unset means the default is reported but nothing is written; ResetPayloadType returns to that
    /// state.
    /// </summary>
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = "strategyFollowerId", IsRequired = true)]
    public long StrategyFollowerId { get; set; }

    [ProtoMember(3, Name = "amount", IsRequired = true)]
    public long Amount { get; set; }

    [ProtoMember(4, Name = "newWay")]
    public bool NewWay
    {
      // Unset reads as false, the same as an explicit false; only ShouldSerializeNewWay tells them
      // apart.
      get => __pbn__NewWay ?? default;
      set => __pbn__NewWay = value;
    }

    public bool ShouldSerializeNewWay() => __pbn__NewWay != null;
    public void ResetNewWay() => __pbn__NewWay = null;
    
    void ILoggableProtoObject.Log(IProtoLogBuilder builder)
    {
      builder
        .Property(Amount, "Amount")
        .Property(NewWay, ShouldSerializeNewWay(), "NewWay")
        .Property(StrategyFollowerId, "StrategyFollowerId");
    }

    /// <summary>
    /// Casts the public property, not the field, so an unset tag still gives the request value's
    /// number.
    /// </summary>
    uint IHasPayloadType.PayloadType => (uint) PayloadType;
  }
}
