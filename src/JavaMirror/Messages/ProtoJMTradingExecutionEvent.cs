/*
 * Defines the JM form of the trading execution event. It identifies the trader by a required login
 * and plant id and carries the event type, an optional strategy provider id, an environment
 * string, and deal or deposit/withdrawal sub-messages. Two deal members are mapped: a ProtoCHDeal
 * under tag 8, marked obsolete, and a ProtoJMDeal under tag 12, and logging reports both. The
 * optional provider id and the environment string use backing fields with ShouldSerialize and
 * Reset pairs, so absence survives serialization.
 */
using System.ComponentModel;
using ProtoBuf;


namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
public class ProtoJMTradingExecutionEvent : IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCHPayloadType.JM_TRADING_EXECUTION_EVENT)]
    public ProtoCHPayloadType PayloadType
    {
        get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_TRADING_EXECUTION_EVENT; }
        set { __pbn__PayloadType = value; }
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    [ProtoMember(2, Name = @"eventType", IsRequired = true)]
    public ProtoCHTradingExecutionEventType EventType { get; set; } = ProtoCHTradingExecutionEventType.ORDER_ACCEPTED;

    [ProtoMember(3, Name = @"traderLogin", IsRequired = true)]
    public long TraderLogin { get; set; }

    [ProtoMember(4, Name = @"plantId", IsRequired = true)]
    public string PlantId { get; set; }

    [ProtoMember(5, Name = @"strategyProviderId")]
    public long StrategyProviderId
    {
        get { return __pbn__StrategyProviderId ?? default(long); }
        set { __pbn__StrategyProviderId = value; }
    }

    public bool ShouldSerializeStrategyProviderId() => __pbn__StrategyProviderId != null;
    public void ResetStrategyProviderId() => __pbn__StrategyProviderId = null;

    /// <summary>
    /// Tags 6, 7 and 10 have no member here. Because the class is IExtensible, values arriving
    /// under those tags are kept in the extension data rather than dropped.
    /// </summary>
    [ProtoMember(8, Name = @"deal")]
    [System.Obsolete]
    public ProtoCHDeal Deal { get; set; }

    [ProtoMember(9, Name = @"depositWithdraw")]
    public ProtoCHDepositWithdraw DepositWithdraw { get; set; }

    [ProtoMember(11, Name = @"environment")]
    [DefaultValue("")]
    public string Environment
    {
        // An unset environment reads as "" and is not written, while an explicitly assigned "" is
        // written.
        get => __pbn__Environment ?? "";
        set => __pbn__Environment = value;
    }

    public bool ShouldSerializeEnvironment() => __pbn__Environment != null;
    public void ResetEnvironment() => __pbn__Environment = null;

    [ProtoMember(12, Name = @"jmDeal")]
    public ProtoJMDeal JmDeal { get; set; }

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Log is public on the class rather than explicit. It passes presence flags for the provider
    /// id and environment, and passes Deal and JmDeal as they are, so the builder receives null for
    /// an absent sub-message.
    /// </summary>
    public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
    {
        protoLogger.Property(Deal, nameof(Deal))
            .Property(DepositWithdraw, nameof(DepositWithdraw)).Property(Environment, ShouldSerializeEnvironment(), nameof(Environment)).
            Property(EventType, nameof(EventType)).Property(JmDeal, nameof(JmDeal)).Property(PlantId, nameof(PlantId)).
            Property(StrategyProviderId, ShouldSerializeStrategyProviderId(), nameof(StrategyProviderId)).
            Property(TraderLogin, nameof(TraderLogin));
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
    private long? __pbn__StrategyProviderId;
    private string __pbn__Environment;
}
