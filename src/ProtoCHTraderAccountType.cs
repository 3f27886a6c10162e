using ProtoBuf;

namespace Core.Protobuf
{
    /// <summary>
    /// The kind of a trader account. HEDGED is the zero member, so an unset field reads as its
    /// declared default. One copy serves the CId and JavaMirror messages.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHTraderAccountType
    {
        HEDGED = 0,
    }
}
