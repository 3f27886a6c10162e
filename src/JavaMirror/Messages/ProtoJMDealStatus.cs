using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// The status of a deal.
    /// </summary>
    [ProtoContract()]
    public enum ProtoJMDealStatus
    {
        FILLED = 1,
    }
}
