using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// Who may see a strategy provider. NO_LIMITS is the zero member, so an unset field reads as
    /// its declared default.
    /// </summary>
    [ProtoContract()]
    public enum ProtoJMPrivacySettings
    {
        NO_LIMITS = 0,
    }
}
