using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The kind of a hook on an account.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDHookType
    {
        FREE_TRADES_PERIOD = 1,
    }
}
