/*
 * Contract for a new-order request: symbol, order type, side and volume form the core, while the
 * other properties carry optional prices, expiry, protection levels, slippage, labels and client
 * identifiers. Most optional properties are paired with a ShouldSerialize method, the protobuf-net
 * pattern in which the serializer asks the object whether a member is worth writing. SymbolId,
 * OrderType, TradeSide, Volume, SlippageInPoints, TrailingStopLoss and both trigger methods get no
 * such hook here.
 */
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    public interface IProtoNewOrderRequest
    {
        long SymbolId { get; set; }

        ProtoOrderType OrderType { get; set; }

        ProtoTradeSide TradeSide { get; set; }

        long Volume { get; set; }

        double LimitPrice { get; set; }

        double StopPrice { get; set; }

        ProtoTimeInForce TimeInForce { get; set; }

        long ExpirationTimestamp { get; set; }

        long MinVolume { get; set; }

        double StopLoss { get; set; }

        double TakeProfit { get; set; }

        string Comment { get; set; }

        string Method { get; set; }

        double BaseSlippagePrice { get; set; }

        int SlippageInPoints { get; set; }

        string Label { get; set; }

        string Channel { get; set; }

        long PositionId { get; set; }

        string ClientOrderId { get; set; }

        string ClientToken { get; set; }

        /// <summary>
        /// The relative stop-loss and take-profit values are whole numbers (long), unlike the
        /// absolute double levels above.
        /// </summary>
        long RelativeStopLoss { get; set; }

        long RelativeTakeProfit { get; set; }

        long Stake { get; set; }

        double DesiredVWAP { get; set; }

        bool GuaranteedStopLoss { get; set; }

        bool CheckTolerance { get; set; }

        bool TrailingStopLoss { get; set; }

        ProtoOrderTriggerMethod StopTriggerMethod { get; set; }
        ProtoOrderTriggerMethod StopLossTriggerMethod { get; set; }

        /// <summary>
        /// Each hook below pairs with its property purely by name; protobuf-net ignores a hook
        /// whose name no longer matches, so rename both together.
        /// </summary>
        bool ShouldSerializeLimitPrice();

        bool ShouldSerializeStopPrice();

        bool ShouldSerializeTimeInForce();

        bool ShouldSerializeExpirationTimestamp();

        bool ShouldSerializeMinVolume();

        bool ShouldSerializeStopLoss();

        bool ShouldSerializeTakeProfit();

        bool ShouldSerializeComment();

        bool ShouldSerializeMethod();

        bool ShouldSerializeBaseSlippagePrice();

        bool ShouldSerializeLabel();

        bool ShouldSerializeChannel();

        bool ShouldSerializePositionId();

        bool ShouldSerializeClientOrderId();

        bool ShouldSerializeClientToken();

        bool ShouldSerializeRelativeStopLoss();

        bool ShouldSerializeRelativeTakeProfit();

        bool ShouldSerializeStake();

        bool ShouldSerializeDesiredVWAP();

        bool ShouldSerializeGuaranteedStopLoss();

        bool ShouldSerializeCheckTolerance();
    }
}
