using Core.Protobuf.Server.Common;

namespace Core.Protobuf.Server.Extensions
{
    public static class ProtoOrderExtensions
    {
        /// <summary>
        /// Returns 0 when neither price is set; when both are set, the stop price wins because it
        /// is checked last.
        /// </summary>
        public static double GetEntryPrice(this ProtoOrder protoOrder)
        {
            // We usually support one of that, not both. Yet only for backward compatibility, we have the next:
            double result = 0;

            // The check is on whether the price is set, not its value, so an explicit 0 limit
            // price still counts as set.
            if (protoOrder.ShouldSerializeLimitPrice())
                result = protoOrder.LimitPrice;

            if (protoOrder.ShouldSerializeStopPrice())
                result = protoOrder.StopPrice;

            return result;
        }
    }
}
