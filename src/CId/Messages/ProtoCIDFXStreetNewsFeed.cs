using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// A news feed.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDFXStreetNewsFeed
    {
        GENERAL_FEED = 1,
    }
}
