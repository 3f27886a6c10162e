using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// Whether a balance change is a deposit.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHDepositWithdrawType
    {
        DEPOSIT = 1,
    }
}
