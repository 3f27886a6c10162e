using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// What a create, update or delete request or event does.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDCrudOperation
    {
        PROTO_CREATE = 1,
        PROTO_UPDATE = 2,
        PROTO_DELETE = 3,
    }
}
