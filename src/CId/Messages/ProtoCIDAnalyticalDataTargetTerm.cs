using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The term of a Trading Central analysis.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDAnalyticalDataTargetTerm
    {
    }
}
