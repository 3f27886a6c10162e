using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// What a news request returns.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDFXStreetNewsReturnData
    {
    }
}
