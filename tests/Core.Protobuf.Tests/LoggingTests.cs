/*
 * Tests how ProtoLogBuilder writes messages. It leaves unset strings out, masks an email, and
 * writes nested lists in brackets. Collections appear as counts, long strings are cut, and
 * millisecond and minute timestamps are written as UTC times.
 */
using Core.Protobuf.Blotter;
using Core.Protobuf.Common;
using Core.Protobuf.Server.Common;
using Xunit;

namespace Core.Protobuf.Tests
{
    public class LoggingTests
    {
        [Fact]
        public void MessagesLogTheirFieldsInCallOrder()
        {
            var error = new ProtoErrorRes { ErrorCode = "NO_QUOTES", MaintenanceEndTimestamp = 86400000 };
            var email = new ProtoBlotterChangeEmailItem { Email = "new@example.com" };
            var funds = new ProtoFollowerAddedFundsItem { StrategyProviderName = "Alpha" };
            funds.Roi.Add(new ProtoTWRoi());

            // Description is unset, so left out; the timestamp is written as a UTC time.
            Assert.Equal("ProtoErrorRes {ErrorCode:NO_QUOTES, MaintenanceEndTimestamp:1970-01-02T00:00:00.000Z}", new ProtoLogBuilder().Build(error));
            Assert.Equal("ProtoBlotterChangeEmailItem {Email:***}", new ProtoLogBuilder().Build(email));
            // The unset numeric ProviderTraderLogin is still written as 0, unlike the unset
            // Description string of the error above.
            Assert.Contains("StrategyProviderName:Alpha, ProviderTraderLogin:0", new ProtoLogBuilder().Build(funds));
            // The nested Roi entry is written inline as a bracketed list of braced objects.
            Assert.Contains("Roi:[{", new ProtoLogBuilder().Build(funds));
            // An empty string list is written as its count rather than as an empty list.
            Assert.Contains("Assets.Count:0", new ProtoLogBuilder().Build(new ProtoBlotterFilter()));
        }

        [Fact]
        public void BuilderCutsStringsCountsBytesAndWritesMinutesAsTime()
        {
            var description = new ProtoSymbolDescription { SymbolId = 1, LongDescription = new string('d', 90), SymbolLogo = new byte[4] };
            var trendbar = new ProtoTrendbar { Volume = 5, UtcTimestampInMinutes = 90 };

            // LongDescription is cut at 80 characters, not the 100 used for the preference value
            // in the CId tests, and the four logo bytes appear only as a count.
            Assert.Equal("ProtoSymbolDescription {SymbolId:1, LongDescription:" + new string('d', 80) + ", SymbolLogo.Count:4}", new ProtoLogBuilder().Build(description));
            // 90 minutes after the epoch gives 01:30 UTC, written in the same format as the
            // millisecond timestamps.
            Assert.Equal("ProtoTrendbar {UtcTimestampInMinutes:1970-01-01T01:30:00.000Z, Volume:5}", new ProtoLogBuilder().Build(trendbar));
        }
    }
}
