/*
 * Contract for closing a position by PositionId, carrying volume, stake, DesiredVWAP, method and
 * channel.
 */
namespace Core.Protobuf.Server.Common
{
    public interface IProtoClosePositionRequest
    {
        long PositionId { get; set; }

        long Volume { get; set; }

        string Channel { get; set; }

        long Stake { get; set; }

        double DesiredVWAP { get; set; }
        string Method { get; set; }
    }
}
