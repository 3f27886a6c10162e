/*
 * Gives any implementing object a single way to report its numeric id.
 */
#nullable enable
namespace Core.Protobuf
{
    public interface IId
    {
        long GetId();
    }
}
