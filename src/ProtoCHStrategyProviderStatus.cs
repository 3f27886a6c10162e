using ProtoBuf;

namespace Core.Protobuf
{
    /// <summary>
    /// The status of a strategy provider. One copy serves the CId and JavaMirror messages.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHStrategyProviderStatus
    {
        STRATEGY_PROVIDER_STATUS_CREATED = 1,
    }
}
