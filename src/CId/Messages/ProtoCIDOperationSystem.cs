using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The operating system a push token belongs to.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDOperationSystem
    {
        ANDROID = 1,
    }
}
