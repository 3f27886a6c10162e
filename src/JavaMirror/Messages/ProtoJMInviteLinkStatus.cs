using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// The status of an invite link.
    /// </summary>
    [ProtoContract()]
    public enum ProtoJMInviteLinkStatus
    {
    }
}
