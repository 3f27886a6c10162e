using Core.Protobuf.Common;
using Core.Protobuf.Social;
using Xunit;

namespace Core.Protobuf.Tests
{
    /// <summary>
    /// Checks the social map against its payload enum and decodes a framed profile request, keeping
    /// its user id and nickname. It also checks that the social model module leaves that request
    /// code unmapped, and that the algo key is masked in the log.
    /// </summary>
    public class SocialTests
    {
        [Fact]
        public void SocialModuleAndMessagesAgreeAndAFrameDecodes()
        {
            var module = new SocialMessagesMapModule();
            Frames.AssertModuleAgreesWithMessages(module, typeof(ProtoSocialPayloadType));

            var request = new ProtoSLProfileReq { UserId = 12, NickName = "alpha" };
            var decoded = Assert.IsType<ProtoSLProfileReq>(Frames.Decode(Frames.Frame(request), module));
            Assert.Equal(12, decoded.UserId);
            Assert.Equal("alpha", decoded.NickName);
            // The model module is a separate map, and the profile request code resolves to null
            // there.
            Assert.Null(new SocialModelMessagesMapModule().TryGetProtoTypeFor((uint)ProtoSocialPayloadType.PROTO_SL_PROFILE_REQ));
        }

        [Fact]
        public void AlgoKeyIsMaskedInTheLog()
        {
            Assert.Equal("ProtoSLAlgoKeyRes {Key:***}", new ProtoLogBuilder().Build(new ProtoSLAlgoKeyRes { Key = "algo-key" }));
        }
    }
}
