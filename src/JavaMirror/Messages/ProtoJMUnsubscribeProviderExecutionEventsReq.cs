/*
 * Defines the request that ends the execution-event subscription for one strategy provider. It has
 * the same shape as the subscribe request: a required provider id and a payload type that defaults
 * to JM_UNSUBSCRIBE_STRATEGY_TRADING_EXECUTION_EVENTS_REQ and is written only once assigned.
 */
using System.Diagnostics;
using System.ComponentModel;
using ProtoBuf;


namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
[DebuggerDisplay("PayloadType:{PayloadType};StrategyProviderId:{StrategyProviderId}")]
public class ProtoJMUnsubscribeProviderExecutionEventsReq : IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCHPayloadType.JM_UNSUBSCRIBE_STRATEGY_TRADING_EXECUTION_EVENTS_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_UNSUBSCRIBE_STRATEGY_TRADING_EXECUTION_EVENTS_REQ; }
        set { __pbn__PayloadType = value; }
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Because the id is required, protobuf-net writes it even when it is 0.
    /// </summary>
    [ProtoMember(2, Name = @"strategyProviderId", IsRequired = true)]
    public long StrategyProviderId { get; set; }

    void Common.ILoggableProtoObject.Log(Common.IProtoLogBuilder builder)
    {
        builder.Property(StrategyProviderId, nameof(StrategyProviderId));
    }

    /// <summary>
    /// Casting the enum to uint exposes the numeric payload type through the shared interface,
    /// falling back to the unsubscribe constant when unset.
    /// </summary>
    uint Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
}
