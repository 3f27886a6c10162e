using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// How the margin of an account is totalled. MAX is the zero member, so an unset field reads as
    /// its declared default.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHTotalMarginCalculationType
    {
        MAX = 0,
    }
}
