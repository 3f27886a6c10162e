/*
 * Defines the execution-event message. It carries an event type, optional order, position, deal
 * and deposit/withdrawal sub-messages, and the ids of a trader account and a strategy provider.
 * The optional ids use nullable backing fields paired with ShouldSerialize and Reset methods, so
 * "not sent" stays distinct from zero while the getters still return 0. Nothing here checks which
 * sub-messages are filled, and any of them may be null. Logging reports every member and passes
 * presence flags for the two optional ids.
 */
using System.Diagnostics;
using System.ComponentModel;
using ProtoBuf;


namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
[DebuggerDisplay("CtidTraderAccountId:{CtidTraderAccountId};Deal:{Deal};DepositWithdraw:{DepositWithdraw};EventType:{EventType};Order:{Order};PayloadType:{PayloadType};Position:{Position};StrategyProviderId:{StrategyProviderId}")]
public class ProtoCHTradingExecutionEvent : IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCHPayloadType.CH_TRADING_EXECUTION_EVENT)]
    public ProtoCHPayloadType PayloadType
    {
        get { return __pbn__PayloadType ?? ProtoCHPayloadType.CH_TRADING_EXECUTION_EVENT; }
        set { __pbn__PayloadType = value; }
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"eventType", IsRequired = true)]
    public ProtoCHTradingExecutionEventType EventType { get; set; } = ProtoCHTradingExecutionEventType.ORDER_ACCEPTED;

    /// <summary>
    /// The property is marked obsolete but is still mapped to tag 3, so it is still read from and
    /// written to the wire.
    /// </summary>
    [ProtoMember(3, Name = @"ctidTraderAccountId")]
    [System.Obsolete]
    public long CtidTraderAccountId
    {
        // An unset id reads as 0; use ShouldSerializeCtidTraderAccountId to tell that apart from
        // an explicit 0.
        get { return __pbn__CtidTraderAccountId ?? default(long); }
        set { __pbn__CtidTraderAccountId = value; }
    }

    public bool ShouldSerializeCtidTraderAccountId() => __pbn__CtidTraderAccountId != null;
    /// <summary>
    /// Reset returns the field to absent, which stops it being written; assigning 0 instead would
    /// still write it.
    /// </summary>
    public void ResetCtidTraderAccountId() => __pbn__CtidTraderAccountId = null;

    [ProtoMember(4, Name = @"strategyProviderId")]
    public long StrategyProviderId
    {
        get { return __pbn__StrategyProviderId ?? default(long); }
        set { __pbn__StrategyProviderId = value; }
    }

    public bool ShouldSerializeStrategyProviderId() => __pbn__StrategyProviderId != null;
    public void ResetStrategyProviderId() => __pbn__StrategyProviderId = null;

    /// <summary>
    /// The four sub-message properties have no presence helpers. A null reference is simply not
    /// written, so null means absent.
    /// </summary>
    [ProtoMember(5, Name = @"order")]
    public ProtoCHOrder Order { get; set; }

    [ProtoMember(6, Name = @"position")]
    public ProtoCHPosition Position { get; set; }

    [ProtoMember(7, Name = @"deal")]
    public ProtoCHDeal Deal { get; set; }

    [ProtoMember(8, Name = @"depositWithdraw")]
    public ProtoCHDepositWithdraw DepositWithdraw { get; set; }

    void Common.ILoggableProtoObject.Log(Common.IProtoLogBuilder builder)
    {
        // The bool overloads hand the builder each id's presence flag, so an unset id and an
        // explicit 0 reach it as different calls.
        builder.
            Property(CtidTraderAccountId, ShouldSerializeCtidTraderAccountId(), nameof(CtidTraderAccountId)).
            Property(Deal, nameof(Deal)).
            Property(DepositWithdraw, nameof(DepositWithdraw)).
            Property(EventType, nameof(EventType)).
            Property(Order, nameof(Order)).
            Property(Position, nameof(Position)).
            Property(StrategyProviderId, ShouldSerializeStrategyProviderId(), nameof(StrategyProviderId));
    }

    uint Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    private long? __pbn__CtidTraderAccountId;
    private long? __pbn__StrategyProviderId;
}
