/*
 * Tests the common envelope and map. A ping keeps its payload type, client message id and
 * timestamp through framing. The common module maps its four codes, and no others. An envelope
 * built without a client message id reads as an empty string.
 */
using Core.Protobuf.Common;
using Xunit;

namespace Core.Protobuf.Tests
{
    public class CommonTests
    {
        [Fact]
        public void PingRoundTripsThroughAFrame()
        {
            var frame = Frames.Frame(new ProtoPingReq { Timestamp = 1700000000123 }, "client-1");

            Assert.Equal((uint)ProtoPayloadType.PING_REQ, frame.PayloadType);
            Assert.Equal("client-1", frame.ClientMsgId);
            var ping = Assert.IsType<ProtoPingReq>(Frames.Decode(frame, new CommonMessagesMapModule()));
            // The timestamp is stored unsigned, so it is compared as a ulong.
            Assert.Equal(1700000000123UL, ping.Timestamp);
        }

        [Fact]
        public void CommonModuleMapsItsFourCodesAndNothingElse()
        {
            var module = new CommonMessagesMapModule();

            Assert.Equal(typeof(ProtoErrorRes), module.TryGetProtoTypeFor((uint)ProtoPayloadType.ERROR_RES));
            Assert.Equal(typeof(ProtoHeartbeatEvent), module.TryGetProtoTypeFor((uint)ProtoPayloadType.HEARTBEAT_EVENT));
            Assert.Equal(typeof(ProtoPingReq), module.TryGetProtoTypeFor((uint)ProtoPayloadType.PING_REQ));
            Assert.Equal(typeof(ProtoPingRes), module.TryGetProtoTypeFor((uint)ProtoPayloadType.PING_RES));
            // The envelope's own payload type is not among the mapped codes, so an envelope is
            // never decoded as a payload.
            Assert.Null(module.TryGetProtoTypeFor(ProtoMessage.SelfPayloadType));
            // An unknown code gives null instead of throwing.
            Assert.Null(module.TryGetProtoTypeFor(123456789));
            Frames.AssertModuleAgreesWithMessages(module, typeof(ProtoPayloadType));
        }

        [Fact]
        public void EnvelopeWithoutClientMsgIdReadsEmpty()
        {
            var frame = Frames.Frame(new ProtoHeartbeatEvent());

            // The id was never set, so it is not written, yet reading it back gives an empty
            // string, not null.
            Assert.False(frame.ShouldSerializeClientMsgId());
            Assert.Equal("", frame.ClientMsgId);
            Assert.IsType<ProtoHeartbeatEvent>(Frames.Decode(frame, new CommonMessagesMapModule()));
        }
    }
}
