using ProtoBuf;

namespace Core.Protobuf
{
    /// <summary>
    /// Whether a transaction is a deposit. One copy serves the CId and JavaMirror messages.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHTransactionType
    {
        TRANSACTION_DEPOSIT = 1,
    }
}
