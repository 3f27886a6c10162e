/*
 * Action progress states numbered explicitly from 1, so a default zero value matches no named
 * member.
 */
using ProtoBuf;

namespace Core.Protobuf.Server
{
    [ProtoContract]
    public enum ProtoActionStatus
    {
        ACTION_PENDING = 1,
        ACTION_STARTED = 2,
        ACTION_PASSED = 3,
        ACTION_FAILED = 4,
        ACTION_ERROR = 5
    }
}
