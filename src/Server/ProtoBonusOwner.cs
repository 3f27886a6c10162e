/*
 * Bonus owner as MANAGER or IB, implicitly numbered 0 and 1.
 */
using ProtoBuf;

namespace Core.Protobuf.Server
{
    [ProtoContract]
    public enum ProtoBonusOwner
    {
        MANAGER,
        IB
    }
}
