using System;
using Core.Protobuf.Blotter;
using Core.Protobuf.Common;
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
            Assert.Contains("StrategyProviderName:Alpha, ProviderTraderLogin:0", new ProtoLogBuilder().Build(funds));
            Assert.Contains("Roi:[{", new ProtoLogBuilder().Build(funds));
            Assert.Contains("Assets.Count:0", new ProtoLogBuilder().Build(new ProtoBlotterFilter()));
        }

        private sealed class Sample : ILoggableProtoObject
        {
            public void Log(IProtoLogBuilder builder) => builder
                .StringProperty("abcdef", "Comment", 3)
                .StringProperty("abcdef", false, "Unset", 3)
                .TimestampInMinutesProperty(90, true, "Bar")
                .Property(new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc), "Day")
                .ListProperty(new[] { 1, 2 }, "Counted")
                .ListProperty(new[] { 1, 2 }, "All", ListPropertyOptions.LogAll)
                .ListProperty(new[] { 3 }, ListPropertyOptions.OnlyIfTestToolsEnabled, "Tools")
                .Count(new byte[4], "Logo");
        }

        [Fact]
        public void BuilderCutsStringsAndLogsListsByTheirOption()
        {
            const string common = "Sample {Comment:abc, Bar:1970-01-01T01:30:00.000Z, Day:2000-01-01T00:00:00.000Z, Counted.Count:2, All:[1, 2]";

            Assert.Equal(common + ", Logo.Count:4}", new ProtoLogBuilder().Build(new Sample()));
            Assert.Equal(common + ", Tools:[3], Logo.Count:4}", new ProtoLogBuilder(testToolsEnabled: true).Build(new Sample()));
        }
    }
}
