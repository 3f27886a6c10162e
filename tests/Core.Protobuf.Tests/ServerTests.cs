/*
 * Builds, round-trips and logs messages from the server namespaces to check their wire shape, log
 * text and helper methods. Most tests serialize through the Frames helpers and compare what comes
 * back. Others scan the message assembly by reflection, so each newly added contract class is
 * covered. Only the proxy-id test relies on state kept between calls.
 */
using System;
using System.Linq;
using Core.Protobuf.Common;
using Core.Protobuf.Server.Auxiliary;
using Core.Protobuf.Server.Common;
using Core.Protobuf.Server.Extensions;
using ProtoBuf;
using Xunit;

namespace Core.Protobuf.Tests
{
    public class ServerTests
    {
        /// <summary>
        /// Builds an order with only the symbol and executed volume set, so log and round-trip
        /// checks see just those fields.
        /// </summary>
        private static ProtoOrder Order(long symbolId, long executedVolume = 0) => new ProtoOrder { TradeData = new ProtoTradeData { SymbolId = symbolId }, ExecutedVolume = executedVolume };

        [Fact]
        public void ServerMessageWithNestedOrdersRoundTripsByClass()
        {
            var response = new ProtoManagerOrderListByPositionIdRes { HasMore = true };
            response.Order.Add(Order(7));
            response.Order.Add(new ProtoOrder { LimitPrice = 1.5, UtcLastUpdateTimestamp = 1000 });

            var read = Frames.RoundTrip(response);

            Assert.True(read.HasMore);
            Assert.Equal(7, read.Order[0].TradeData.SymbolId);
            // A limit price that was never set stays unset after the round trip, rather than
            // coming back as a written zero.
            Assert.False(read.Order[0].ShouldSerializeLimitPrice());
            Assert.Equal(1.5, read.Order[1].LimitPrice);
            Assert.Equal(1000, read.Order[1].UtcLastUpdateTimestamp);
            // ProtoSymbol declares no fields, yet an empty nested instance still comes back as
            // non-null.
            Assert.NotNull(Frames.RoundTrip(new ProtoSymbolChangedEvent { Symbol = new ProtoSymbol() }).Symbol);
        }

        [Fact]
        public void EveryServerMessageHasItsOwnPayloadCode()
        {
            // Groups each constructible class whose PayloadType is of this enum by its default
            // code.
            var codes = typeof(ProtoCSPayloadType).Assembly.GetTypes()
                .Where(t => t.GetConstructor(Type.EmptyTypes) != null && t.GetProperty("PayloadType")?.PropertyType == typeof(ProtoCSPayloadType))
                .GroupBy(t => ((IHasPayloadType)Activator.CreateInstance(t)).PayloadType)
                .ToList();

            // Equal counts together with single-member groups mean each enum value belongs to
            // exactly one class, and no two classes share a code.
            Assert.Equal(Enum.GetValues<ProtoCSPayloadType>().Length, codes.Count);
            Assert.All(codes, code => Assert.Single(code));
        }

        [Fact]
        public void EveryMessageClassSerializes()
        {
            var contracts = typeof(ProtoMessage).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && t.IsDefined(typeof(ProtoContractAttribute), false) && t.GetConstructor(Type.EmptyTypes) != null);

            // Serializing a default instance of each contract class must not throw; nothing is
            // read back.
            Assert.All(contracts, type => Frames.ToBytes(Activator.CreateInstance(type)));
        }

        [Fact]
        public void ServerMessageLogsNestedMessagesAndLists()
        {
            var execution = new ProtoExecutionEvent { ExecutionType = ProtoExecutionType.ORDER_FILLED, Order = Order(7, 100), Position = new ProtoPosition() };
            var list = new ProtoManagerOrderListByPositionIdRes();
            list.Order.Add(Order(7));

            var text = new ProtoLogBuilder().Build(execution);

            Assert.Contains("ExecutionType:ORDER_FILLED", text);
            // Nested messages are written in braces with only their set fields. An empty nested
            // message, like Position, prints as {}.
            Assert.Contains("Order:{TradeData:{SymbolId:7}, ExecutedVolume:100}", text);
            Assert.Contains("Position:{}", text);
            // Lists are logged by count, not by their items.
            Assert.Equal("ProtoManagerOrderListByPositionIdRes {HasMore:False, Order.Count:1}", new ProtoLogBuilder().Build(list));
        }

        [Fact]
        public void AuthTokensAreMaskedInTheLog()
        {
            Assert.Equal("ProtoGetAuthTokenRes {Token:***}", new ProtoLogBuilder().Build(new ProtoGetAuthTokenRes { Token = "reply-token" }));
            Assert.Equal("ProtoMarketDataAuthReq {Token:***}", new ProtoLogBuilder().Build(new ProtoMarketDataAuthReq { Token = "market-token" }));
        }

        [Fact]
        public void ExecutionEventUpdateTimeAndPartialFill()
        {
            var execution = new ProtoExecutionEvent { Order = Order(7, 100), Position = new ProtoPosition() };
            // With neither the order nor the position stamped, the result is an empty string.
            Assert.Equal("", execution.GetUpdateTimeAsString());

            execution.Order.UtcLastUpdateTimestamp = 1700000000000;
            Assert.Equal("(14/11/2023 22:13:20.000 UTC+0)", execution.GetUpdateTimeAsString());
            // After the position is stamped one second later than the order, the string follows
            // the position's time.
            execution.Position.UtcLastUpdateTimestamp = 1700000001000;
            Assert.Equal("(14/11/2023 22:13:21.000 UTC+0)", execution.GetUpdateTimeAsString());

            execution.ExecutionType = ProtoExecutionType.ORDER_FILLED;
            // A full fill is not partial. A cancel after 100 units executed is partial, and the
            // same cancel with zero executed volume is not.
            Assert.False(execution.IsOrderPartiallyFilled());
            execution.ExecutionType = ProtoExecutionType.ORDER_CANCELLED;
            Assert.True(execution.IsOrderPartiallyFilled());
            execution.Order.ExecutedVolume = 0;
            Assert.False(execution.IsOrderPartiallyFilled());
            // An event with no order set returns false without throwing.
            Assert.False(new ProtoExecutionEvent { ExecutionType = ProtoExecutionType.ORDER_EXPIRED }.IsOrderPartiallyFilled());
        }

        [Fact]
        public void OrderHelpers()
        {
            Assert.Equal(0, new ProtoOrder().GetEntryPrice());
            Assert.Equal(1.1, new ProtoOrder { LimitPrice = 1.1 }.GetEntryPrice());
            // With both limit and stop prices set, the stop price is returned.
            Assert.Equal(1.2, new ProtoOrder { LimitPrice = 1.1, StopPrice = 1.2 }.GetEntryPrice());
            Assert.Equal(0, new ProtoOrder { LimitPrice = 0 }.GetEntryPrice());

            var details = Frames.RoundTrip(new ProtoOrderDetailsRes { OrderSnapshot = Order(42) });
            Assert.Equal(42, details.ExtractSymbolId());
            // GetResponse returns the snapshot instance itself, not a copy.
            Assert.Same(details.OrderSnapshot, details.GetResponse());
        }

        [Fact]
        public void DaysOfTheWeekBothWays()
        {
            foreach (var day in Enum.GetValues<DayOfWeek>())
            {
                // Every DayOfWeek value must map to the protocol enum and back unchanged.
                Assert.Equal(day, day.ToProtoDayOfWeek().ToNullableDayOfWeek());
            }
            Assert.Equal(ProtoDayOfWeek.MONDAY, DayOfWeek.Monday.ToProtoDayOfWeek());
            Assert.Equal(ProtoDayOfWeek.NONE, ((DayOfWeek?)null).ToProtoDayOfWeek());
            Assert.Null(ProtoDayOfWeek.NONE.ToNullableDayOfWeek());
            // Values outside each enum's range throw ArgumentException instead of mapping to NONE.
            Assert.Throws<ArgumentException>(() => ((DayOfWeek)7).ToProtoDayOfWeek());
            Assert.Throws<ArgumentException>(() => ((ProtoDayOfWeek)99).ToNullableDayOfWeek());
        }

        [Fact]
        public void ProxyIdsAreGivenOnceEach()
        {
            var provider = new ProtoProxyInfoIdProvider();
            // Guid suffixes make each proxy name new to the provider, whatever names it already
            // holds.
            var first = provider.GetIdOrGenerateNew("proxy-a-" + Guid.NewGuid());
            var secondProxy = "proxy-b-" + Guid.NewGuid();
            var second = provider.GetIdOrGenerateNew(secondProxy);

            // Ids grow with each new name. Asking again for a known name returns its id instead of
            // generating another.
            Assert.True(second > first);
            Assert.Equal(second, provider.GetIdOrGenerateNew(secondProxy));
            Assert.Equal(second, provider.TryGetId(secondProxy));
            Assert.Null(provider.TryGetId("unknown-" + Guid.NewGuid()));
        }

        [Fact]
        public void RangesStampsItemsAndIds()
        {
            IRangeable<DateTime> request = new ProtoBonusHistoryListReq();
            request.SetFrom(new DateTime(1970, 1, 1, 0, 0, 1, DateTimeKind.Utc));
            request.SetTo(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc));
            // One second after the epoch becomes 1000 ms, and one day becomes 86400000 ms.
            Assert.Equal(1000, ((ProtoBonusHistoryListReq)request).FromTimestamp);
            Assert.Equal(86400000, ((ProtoBonusHistoryListReq)request).ToTimestamp);

            var tick = new ProtoTickData { Timestamp = 86400000 };
            Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc), new StampAccessor<ProtoTickData, DateTime>().GetStamp(tick));
            // A tick's id is its timestamp.
            Assert.Equal(86400000, ((IId)tick).GetId());

            IChunkyListResponse<ProtoTickData> chunk = new ProtoGetTickDataRes { HasMore = true };
            chunk.GetItems().Add(tick);
            // Items added through the interface's list appear in the serialized TickData.
            Assert.Equal(86400000, Assert.Single(Frames.RoundTrip((ProtoGetTickDataRes)chunk).TickData).Timestamp);
            Assert.True(chunk.HasMore);

            var getOrder = new ProtoOrderDetailsReq();
            getOrder.SetId(9);
            Assert.Equal(9, getOrder.OrderId);
            Assert.Equal(5, ((IHasTraderId)new ProtoLogRecord { TraderId = 5 }).TraderId);

            // When the flag is false the result is null, even for a value of zero.
            Assert.Null(0.ToIntIfSpecified(false));
            Assert.Equal(0, 0.ToIntIfSpecified(true));
            Assert.Null(7L.ToLongIfSpecified(false));
            Assert.Equal(7L, 7L.ToLongIfSpecified(true));
        }
    }
}
