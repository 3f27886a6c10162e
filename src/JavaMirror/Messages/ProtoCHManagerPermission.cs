using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// A permission of a copy-trading manager.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHManagerPermission
    {
    }
}
