using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The kind of GUI settings.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDGuiSettingsType
    {
    }
}
