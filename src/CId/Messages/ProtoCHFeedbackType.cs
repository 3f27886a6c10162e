using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The kind of feedback a user submits.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHFeedbackType
    {
        POSITIVE_FEEDBACK = 1,
    }
}
