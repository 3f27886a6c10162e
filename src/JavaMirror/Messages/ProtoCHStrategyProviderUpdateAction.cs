using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// What happened to a strategy provider.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHStrategyProviderUpdateAction
    {
        CREATE_STRATEGY_PROVIDER = 1,
    }
}
