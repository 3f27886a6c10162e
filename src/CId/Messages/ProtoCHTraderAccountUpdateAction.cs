using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// What happened to a trader account linked to an identity.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHTraderAccountUpdateAction
    {
        LINK_TRADER_ACCOUNT = 1,
    }
}
