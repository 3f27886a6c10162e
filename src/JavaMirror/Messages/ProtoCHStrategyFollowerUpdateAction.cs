using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// What happened to a strategy follower.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHStrategyFollowerUpdateAction
    {
        CREATE_STRATEGY_FOLLOWER = 1,
    }
}
