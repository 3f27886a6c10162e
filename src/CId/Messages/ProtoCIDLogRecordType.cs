using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// Whether a log record holds a request.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDLogRecordType
    {
        REQUEST = 1,
    }
}
