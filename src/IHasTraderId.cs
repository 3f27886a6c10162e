/*
 * Lets code read a trader id, as a long, from any implementing object.
 */
#nullable enable
namespace Core.Protobuf
{
    public interface IHasTraderId
    {
        long TraderId { get; }
    }
}
