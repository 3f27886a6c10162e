/*
 * Protobuf contract enum of account access levels, numbered implicitly from zero.
 */
using ProtoBuf;

namespace Core.Protobuf.Server
{
    [ProtoContract]
    public enum ProtoAccessRights
    {
        FULL_ACCESS,
        CLOSE_ONLY,
        NO_TRADING,
        NO_LOGIN
    }
}
