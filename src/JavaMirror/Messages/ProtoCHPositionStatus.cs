using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// The status of a position.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHPositionStatus
    {
        POSITION_STATUS_OPEN = 1,
    }
}
