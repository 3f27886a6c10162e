using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The status of an identity check document. KYC_DOCUMENT_STATUS_PENDING is the zero member, so
    /// an unset field reads as its declared default.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDKycDocumentStatus
    {
        KYC_DOCUMENT_STATUS_PENDING = 0,
    }
}
