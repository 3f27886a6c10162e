using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The period of a market sentiment sample.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHSentimentPeriodType
    {
        M1 = 1,
    }
}
