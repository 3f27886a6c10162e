using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// The status of an identity check. KYC_STATUS_DRAFT is the zero member, so an unset field
    /// reads as its declared default.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDCtidKYCStatus
    {
        KYC_STATUS_DRAFT = 0,
    }
}
