using ProtoBuf;

namespace Core.Protobuf
{
    /// <summary>
    /// A step in the history of a transaction. One copy serves the CId and JavaMirror messages.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHTransactionAction
    {
        SUBMIT = 1,
    }
}
