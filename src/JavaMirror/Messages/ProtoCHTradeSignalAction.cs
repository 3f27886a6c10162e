using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// What a trade signal tells of.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHTradeSignalAction
    {
        NEW_TRADE_SIGNAL = 1,
    }
}
