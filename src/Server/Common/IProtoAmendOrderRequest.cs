/*
 * Contract for an amend-order request: mutable properties name the target by OrderId and carry its
 * new prices, volumes, expiry, protection and trigger settings. Only StopPrice and StopLoss get a
 * ShouldSerialize hook here, so implementers decide whether those two are written.
 */
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    public interface IProtoAmendOrderRequest
    {
        long OrderId { get; set; }

        ProtoTimeInForce TimeInForce { get; set; }

        double LimitPrice { get; set; }

        double StopPrice { get; set; }

        long ExpirationTimestamp { get; set; }

        long MinVolume { get; set; }

        double StopLoss { get; set; }

        double TakeProfit { get; set; }

        string Channel { get; set; }

        long RelativeStopLoss { get; set; }

        long RelativeTakeProfit { get; set; }

        long Volume { get; set; }

        bool GuaranteedStopLoss { get; set; }

        long Stake { get; set; }

        bool TrailingStopLoss { get; set; }

        int SlippageInPoints { get; set; }

        ProtoOrderTriggerMethod StopTriggerMethod { get; set; }
        ProtoOrderTriggerMethod StopLossTriggerMethod { get; set; }

        /// <summary>
        /// protobuf-net matches ShouldSerializeX to property X by exact name, so renaming either
        /// side silently drops the pairing.
        /// </summary>
        bool ShouldSerializeStopPrice();

        bool ShouldSerializeStopLoss();
    }
}
