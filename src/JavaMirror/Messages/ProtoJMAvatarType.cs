/*
 * Declares three protobuf-net contract enums for mirrored messages: margin totalling modes,
 * visibility scopes and return-on-investment time frames, each numbered implicitly from zero.
 */
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    public enum ProtoJMTotalMarginCalculationType
    {
        MAX,
        SUM,
        NET
    }

    [ProtoContract]
    public enum ProtoJMVisibility
    {
        TO_ALL,
        TO_ALL_FOLLOWERS_AND_OWNER,
        TO_OWNER
    }

    [ProtoContract]
    public enum ProtoTimeFrameRoi
    {
        ALL_TIME,
        ONE_DAY,
        ONE_WEEK,
        ONE_MONTH,
        THREE_MONTHS,
        SIX_MONTHS,
        ONE_YEAR
    }
}
