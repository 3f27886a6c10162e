using ProtoBuf;

namespace Core.Protobuf
{
    /// <summary>
    /// Who a transaction history item is about. One copy serves the CId and JavaMirror messages.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHTransactionSubjectType
    {
        CLIENT = 1,
    }
}
