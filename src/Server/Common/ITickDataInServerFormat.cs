/*
 * A tick as two mutable longs: its timestamp and the tick value.
 */
namespace Core.Protobuf.Server.Common
{
    public interface ITickDataInServerFormat
    {
        long Timestamp { get; set; }

        long Tick { get; set; }
    }
}
