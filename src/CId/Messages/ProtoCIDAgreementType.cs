using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The kind of an agreement a user confirms.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDAgreementType
    {
    }
}
