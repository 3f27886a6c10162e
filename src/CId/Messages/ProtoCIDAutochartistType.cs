using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The kind of an Autochartist pattern.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDAutochartistType
    {
        CHART = 1,
    }
}
