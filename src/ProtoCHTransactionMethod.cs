using ProtoBuf;

namespace Core.Protobuf
{
    /// <summary>
    /// How a transaction is paid; NOT_DEFINED until it is known. One copy serves the CId and
    /// JavaMirror messages.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHTransactionMethod
    {
        NOT_DEFINED = 0,
    }
}
