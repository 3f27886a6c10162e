using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The kind of a Trading Central analysis.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDTradingCentralType
    {
    }
}
