using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// What a trading execution event tells of.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHTradingExecutionEventType
    {
        ORDER_ACCEPTED = 1,
    }
}
