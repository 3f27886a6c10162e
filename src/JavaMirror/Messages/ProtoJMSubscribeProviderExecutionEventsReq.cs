/*
 * Defines the request that subscribes to trading execution events for one strategy provider. The
 * provider id is required, and the payload type defaults to
 * JM_SUBSCRIBE_STRATEGY_TRADING_EXECUTION_EVENTS_REQ and is written only once assigned.
 */
using System.ComponentModel;

using ProtoBuf;


namespace Core.Protobuf.JavaMirror.Messages;
[ProtoContract]
public class ProtoJMSubscribeProviderExecutionEventsReq : IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
{
    private IExtension __pbn__extensionData;

    [ProtoMember(1, Name = @"payloadType", IsRequired = false)]
    [DefaultValue(ProtoCHPayloadType.JM_SUBSCRIBE_STRATEGY_TRADING_EXECUTION_EVENTS_REQ)]
    public ProtoCHPayloadType PayloadType
    {
        get { return __pbn__PayloadType ?? ProtoCHPayloadType.JM_SUBSCRIBE_STRATEGY_TRADING_EXECUTION_EVENTS_REQ; }
        set { __pbn__PayloadType = value; }
    }

    public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
    public void ResetPayloadType() => __pbn__PayloadType = null;

    /// <summary>
    /// Because the id is required, protobuf-net writes it even when it is 0.
    /// </summary>
    [ProtoMember(2, Name = @"strategyProviderId", IsRequired = true)]
    public long StrategyProviderId { get; set; }

    uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

    /// <summary>
    /// Log is public here rather than an explicit interface implementation, so it can be called
    /// directly on the class. It logs only the provider id.
    /// </summary>
    public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
    {
        protoLogger.Property(StrategyProviderId, nameof(StrategyProviderId));
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private ProtoCHPayloadType? __pbn__PayloadType;
}
