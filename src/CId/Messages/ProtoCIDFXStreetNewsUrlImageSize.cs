using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The size of a news image.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDFXStreetNewsUrlImageSize
    {
    }
}
