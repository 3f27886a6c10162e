/*
 * Tests the Java-mirror map, which shares ProtoCHPayloadType with the CId map, and decodes a
 * framed strategy-provider delete request. It also checks that provider statistics are logged only
 * when test tools are enabled on the log builder, and that a manager token is masked.
 */
using Core.Protobuf.Common;
using Core.Protobuf.JavaMirror.Messages;
using Xunit;

namespace Core.Protobuf.Tests
{
    public class JavaMirrorTests
    {
        [Fact]
        public void JavaMirrorModuleAndMessagesAgreeAndAFrameDecodes()
        {
            var module = new JMMessagesMapModule();
            // Frames scans the whole assembly for classes whose PayloadType has this enum, so this
            // check covers every such class, not only those in the Java-mirror namespace.
            Frames.AssertModuleAgreesWithMessages(module, typeof(ProtoCHPayloadType));

            var request = new ProtoCHDeleteStrategyProviderReq { StrategyProviderId = 77 };
            var decoded = Assert.IsType<ProtoCHDeleteStrategyProviderReq>(Frames.Decode(Frames.Frame(request), module));
            Assert.Equal(77, decoded.StrategyProviderId);
        }

        [Fact]
        public void ProviderStatisticsAreLoggedOnlyWithTestTools()
        {
            var statistics = new ProtoJMProviderStatisticsRes();
            statistics.Statistic.Add(new ProtoJMTraderStatistics());
            statistics.Statistic.Add(new ProtoJMTraderStatistics());

            // By default the statistics list is left out entirely, which leaves empty braces.
            Assert.Equal("ProtoJMProviderStatisticsRes {}", new ProtoLogBuilder().Build(statistics));
            var withTestTools = new ProtoLogBuilder(testToolsEnabled: true).Build(statistics);
            Assert.StartsWith("ProtoJMProviderStatisticsRes {Statistic:[", withTestTools);
            // With test tools on, the list is written, and each of the two entries names its type
            // once, so the name occurs twice.
            Assert.Equal(2, withTestTools.Split(nameof(ProtoJMTraderStatistics)).Length - 1);
        }

        [Fact]
        public void ManagerTokenAuthRequestLogsItsTokenMasked()
        {
            var request = new ProtoJMManagerTokenAuthReq { AuthToken = "manager-token", Environment = "demo", PlantId = "p1" };

            // The token is masked, while environment and plant id are written in full.
            Assert.Equal("ProtoJMManagerTokenAuthReq {AuthToken:***, Environment:demo, PlantId:p1}", new ProtoLogBuilder().Build(request));
        }
    }
}
