/*
 * Protobuf contract enum of account kinds (hedged, netted, spread betting), numbered from zero.
 */
using ProtoBuf;

namespace Core.Protobuf.Server
{
    [ProtoContract]
    public enum ProtoAccountType
    {
        HEDGED,
        NETTED,
        SPREAD_BETTING
    }
}
