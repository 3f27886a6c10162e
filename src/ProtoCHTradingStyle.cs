using ProtoBuf;

namespace Core.Protobuf
{
    /// <summary>
    /// The trading style of a strategy provider. One copy serves the CId and JavaMirror messages.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCHTradingStyle
    {
    }
}
