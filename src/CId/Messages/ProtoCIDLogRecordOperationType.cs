using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The request a log record tells of.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDLogRecordOperationType
    {
        CHCreateCtidReq = 1,
    }
}
