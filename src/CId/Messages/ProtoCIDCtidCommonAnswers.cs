using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    /// <summary>
    /// A yes or no answer that may be left unspecified. COMMON_ANSWERS_NOT_SPECIFIED is the zero
    /// member, so an unset field reads as its declared default.
    /// </summary>
    [ProtoContract()]
    public enum ProtoCIDCtidCommonAnswers
    {
        COMMON_ANSWERS_NOT_SPECIFIED = 0,
    }
}
