using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// What a manager request does; ProtoCIDActionExtensions turns it into a ProtoCIDCrudOperation.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDAction
    {
        ACTION_CREATE = 1,
        ACTION_UPDATE = 2,
        ACTION_DELETE = 3,
    }
}
