/*
 * Exposes an object's creation stamp, and the out variance lets IStampable<Derived> be used as
 * IStampable<Base>.
 */
#nullable enable
namespace Core.Protobuf
{
    public interface IStampable<out TStamp>
    {
        TStamp GetCreationStamp();
    }
}
