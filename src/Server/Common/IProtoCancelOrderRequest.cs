/*
 * Contract for a cancel request that names its target by OrderId alone.
 */
namespace Core.Protobuf.Server.Common
{
    public interface IProtoCancelOrderRequest
    {
        long OrderId { get; set; }
    }
}
