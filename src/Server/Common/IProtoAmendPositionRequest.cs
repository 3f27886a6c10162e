/*
 * Contract for amending a position named by PositionId: new stop-loss and take-profit levels,
 * their guaranteed, trailing and trigger options, and a channel.
 */
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    public interface IProtoAmendPositionRequest
    {
        long PositionId { get; set; }

        double StopLoss { get; set; }

        double TakeProfit { get; set; }

        string Channel { get; set; }

        bool GuaranteedStopLoss { get; set; }

        bool TrailingStopLoss { get; set; }
        ProtoOrderTriggerMethod StopLossTriggerMethod { get; set; }
    }
}
