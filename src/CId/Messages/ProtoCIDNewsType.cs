using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The kind of a calendar news item.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDNewsType
    {
        INTEREST_RATES = 1,
    }
}
