using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// The kind of a mirroring account, as a manager sees it.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHManagerMirroringAccountType
    {
    }
}
