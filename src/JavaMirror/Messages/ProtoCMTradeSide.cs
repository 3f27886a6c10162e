using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// The side of a trade.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCMTradeSide
    {
        BUY = 1,
    }
}
