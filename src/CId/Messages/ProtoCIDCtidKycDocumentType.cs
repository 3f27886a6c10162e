using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The kind of an identity check document.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDCtidKycDocumentType
    {
        DOCUMENT_TYPE_ID = 1,
    }
}
