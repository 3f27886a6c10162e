using ProtoBuf;

namespace Core.Protobuf
{
    /// <summary>
    /// The status of a transaction. One copy serves the CId and JavaMirror messages.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHTransactionStatus
    {
        SUBMITTED = 1,
    }
}
