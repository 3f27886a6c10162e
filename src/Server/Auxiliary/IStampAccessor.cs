/*
 * A generic accessor that reads a stamp value out of a stampable object.
 */
namespace Core.Protobuf.Server.Auxiliary
{
    public interface IStampAccessor<in TStampable, out TStamp>
    {
        TStamp GetStamp(TStampable stamped);
    }
}
