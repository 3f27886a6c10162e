/*
 * Additional channels numbered 1 to 13: three named channels then ten reserved slots, and these
 * explicit numbers are the wire values, so members must keep them.
 */
using ProtoBuf;

namespace Core.Protobuf.Server
{
    [ProtoContract]
    public enum ProtoAdditionalChannel
    {
        CROSS_BROKER = 1,
        SHARED_ACCOUNT = 2,
        IDEA_TRADE = 3,
        AC_RESERVED_1 = 4,
        AC_RESERVED_2 = 5,
        AC_RESERVED_3 = 6,
        AC_RESERVED_4 = 7,
        AC_RESERVED_5 = 8,
        AC_RESERVED_6 = 9,
        AC_RESERVED_7 = 10,
        AC_RESERVED_8 = 11,
        AC_RESERVED_9 = 12,
        AC_RESERVED_10 = 13
    }
}
