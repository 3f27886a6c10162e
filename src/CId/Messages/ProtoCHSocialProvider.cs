using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The social network a user signs in with.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHSocialProvider
    {
        FACEBOOK = 1,
    }
}
