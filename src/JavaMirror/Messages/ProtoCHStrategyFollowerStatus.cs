using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// The status of a strategy follower.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHStrategyFollowerStatus
    {
        FOLLOWING_STARTED = 1,
    }
}
