/*
 * Defines a protobuf-net request that carries a strategy follower id and an amount, both required,
 * plus an optional boolean flag. The flag uses a nullable backing field so the message can tell
 * whether a sender set it, while its getter returns false when unset. A public Log method writes
 * all three data fields.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.JavaMirror.Messages
{
  [ProtoContract]
  public class ProtoJMWithdrawInvestmentReq : IExtensible, IHasPayloadType, ILoggableProtoObject
  {
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.JM_WITHDRAW_INVESTMENT_REQ)]
    public ProtoCHPayloadType PayloadType
    {
      get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_WITHDRAW_INVESTMENT_REQ; }
      set { __pbn__PayloadType = value; }
    }
    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;
    private ProtoCHPayloadType? __pbn__PayloadType;

    [ProtoMember(2, Name = "strategyFollowerId", IsRequired = true)]
    public long StrategyFollowerId { get; set; }

    /// <summary>
    /// An amount that is never assigned is 0 and is still written, because the member is required.
    /// </summary>
    [ProtoMember(3, Name = "amount", IsRequired = true)]
    public long Amount { get; set; }

    [ProtoMember(4, Name = "newWay", IsRequired = false)]
    public bool NewWay
    {
      // An unset flag reads as false, the same as an explicit false; only ShouldSerializeNewWay
      // tells them apart. Only an assigned value, even false, is written.
      get { return __pbn__NewWay ?? default(bool); }
      set { __pbn__NewWay = value; }
    }
    public bool ShouldSerializeNewWay() => __pbn__NewWay != null;
    public void ResetNewWay() => __pbn__NewWay = null;
    private bool? __pbn__NewWay;

    uint IHasPayloadType.PayloadType => (uint) PayloadType;

    public void Log(IProtoLogBuilder protoLogger)
    {
      // NewWay is logged through its getter without a set flag, so an unset flag shows as false.
      protoLogger
        .Property(StrategyFollowerId, nameof(StrategyFollowerId))
        .Property(Amount, nameof(Amount))
        .Property(NewWay, nameof(NewWay));
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
