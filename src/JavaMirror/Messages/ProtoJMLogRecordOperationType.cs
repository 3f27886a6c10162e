using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// The request a log record tells of.
    /// </summary>
    [ProtoContract()]
    public enum ProtoJMLogRecordOperationType
    {
    }
}
