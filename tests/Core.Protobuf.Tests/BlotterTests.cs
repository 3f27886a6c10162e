/*
 * Checks that the blotter map module and the blotter message classes agree on payload codes. It
 * also checks that a filter update request keeps its broker name and asset list through framing
 * and decoding, and that the blotter model module leaves a blotter request code unmapped.
 */
using Core.Protobuf.Blotter;
using Xunit;

namespace Core.Protobuf.Tests
{
    public class BlotterTests
    {
        [Fact]
        public void BlotterModuleAndMessagesAgreeAndAFrameDecodes()
        {
            var module = new BlotterMessagesMapModule();
            Frames.AssertModuleAgreesWithMessages(module, typeof(ProtoBlotterPayloadType));

            var request = new ProtoBlotterFilterUpdateReq { Filter = new ProtoBlotterFilter(), BrokerNameForSignalData = "Broker" };
            request.Filter.Assets.Add("EURUSD");
            var decoded = Assert.IsType<ProtoBlotterFilterUpdateReq>(Frames.Decode(Frames.Frame(request), module));

            Assert.Equal("Broker", decoded.BrokerNameForSignalData);
            Assert.Equal(new[] { "EURUSD" }, decoded.Filter.Assets);
            // The model module is a separate map, and this request code resolves to null there.
            Assert.Null(new BlotterModelMessagesMapModule().TryGetProtoTypeFor((uint)ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_LIST_REQ));
        }
    }
}
