using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    /// <summary>
    /// What a sharing code does.
    /// </summary>
    [ProtoContract()]
    public enum ProtoJMSharingCodeAction
    {
    }
}
