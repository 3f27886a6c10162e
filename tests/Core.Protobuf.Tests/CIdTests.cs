/*
 * Tests the CId and hub-cloud maps against their payload enums and decodes one framed request from
 * each. It also covers the mapping from actions to CRUD operations, cursor paging fields through
 * serialization, and how tokens are masked and long values cut in logs. Each framing test goes
 * through Frames, which serializes the payload and the envelope and reads the envelope back before
 * decoding.
 */
using System;
using Core.Protobuf.CId.Messages;
using Core.Protobuf.Common;
using Xunit;

namespace Core.Protobuf.Tests
{
    public class CIdTests
    {
        [Fact]
        public void CIdModuleAndMessagesAgreeAndAFrameDecodes()
        {
            var module = new CIDMessagesMapModule();
            Frames.AssertModuleAgreesWithMessages(module, typeof(ProtoCHPayloadType));

            var request = new ProtoCHCheckEmailReq { Email = "trader@example.com" };
            var decoded = Assert.IsType<ProtoCHCheckEmailReq>(Frames.Decode(Frames.Frame(request), module));
            Assert.Equal("trader@example.com", decoded.Email);
            // A code from the common payload enum is not mapped by this module, so decoding a ping
            // frame with it would give null.
            Assert.Null(module.TryGetProtoTypeFor((uint)ProtoPayloadType.PING_REQ));
        }

        [Fact]
        public void HubCloudModuleAndMessagesAgreeAndAFrameDecodes()
        {
            var module = new HubCloudMessagesMapModule();
            Frames.AssertModuleAgreesWithMessages(module, typeof(ProtoHubCloudPayloadType));

            var request = new ProtoHubCloudGetReq { Key = "watchlist-1" };
            var decoded = Assert.IsType<ProtoHubCloudGetReq>(Frames.Decode(Frames.Frame(request), module));
            Assert.Equal("watchlist-1", decoded.Key);
        }

        [Fact]
        public void ActionsMapToCrudOperations()
        {
            Assert.Equal(ProtoCIDCrudOperation.PROTO_CREATE, ProtoCIDAction.ACTION_CREATE.ToCrudOperation());
            Assert.Equal(ProtoCIDCrudOperation.PROTO_UPDATE, ProtoCIDAction.ACTION_UPDATE.ToCrudOperation());
            Assert.Equal(ProtoCIDCrudOperation.PROTO_DELETE, ProtoCIDAction.ACTION_DELETE.ToCrudOperation());
            // A value outside the three named actions throws rather than falling back to some
            // default operation.
            Assert.Throws<ArgumentOutOfRangeException>(() => ((ProtoCIDAction)99).ToCrudOperation());
        }

        [Fact]
        public void PagingThroughCursors()
        {
            // The request is built through its paging interface, then cast back so it can be
            // serialized; cursor 40 with limit 20 must come back unchanged.
            IPagedRequest request = new ProtoCIDManagerCtidListReq { Cursor = 40, Limit = 20 };
            var readRequest = Frames.RoundTrip((ProtoCIDManagerCtidListReq)request);
            Assert.Equal(40, readRequest.Cursor);
            Assert.Equal(20, readRequest.Limit);

            IPagedResponse<ProtoCIDCtid> response = new ProtoCIDManagerCtidListRes();
            // A new response has no next cursor, and that reads as null rather than zero.
            Assert.Null(response.NextCursor);

            ((ProtoCIDManagerCtidListRes)response).NextCursor = 0;
            // A next cursor of zero counts as set and survives serialization, so a first-page
            // cursor of 0 stays distinct from having no further page.
            Assert.Equal(0, ((IPagedResponse<ProtoCIDCtid>)Frames.RoundTrip((ProtoCIDManagerCtidListRes)response)).NextCursor);
        }

        [Fact]
        public void CIdMessagesLogMaskedTokensAndCutValues()
        {
            var auth = new ProtoCIDBrokerOneTimeTokenAuthCtidRes { ReconnectToken = "reconnect-secret" };
            var preference = new ProtoCHAppendPreferenceReq { Name = "layout", Value = new string('x', 150) };

            // Tokens are written as *** whatever their length, and an unset Profile is written as
            // null rather than being left out.
            Assert.Equal("ProtoCIDBrokerOneTimeTokenAuthCtidRes {Profile:null, ReconnectToken:***}", new ProtoLogBuilder().Build(auth));
            Assert.Equal("ProtoCHManagerTokenAuthReq {AuthToken:***, Environment:demo, PlantId:p1}",
                new ProtoLogBuilder().Build(new ProtoCHManagerTokenAuthReq { AuthToken = "manager-token", Environment = "demo", PlantId = "p1" }));
            Assert.Equal("ProtoCHGetTraderAccountAuthTokenRes {AuthToken:***}", new ProtoLogBuilder().Build(new ProtoCHGetTraderAccountAuthTokenRes { AuthToken = "account-token" }));
            // The 150-character value is cut to its first 100 characters in the log, with no
            // marker added after the cut.
            Assert.Equal("ProtoCHAppendPreferenceReq {Name:layout, Value:" + new string('x', 100) + "}", new ProtoLogBuilder().Build(preference));
        }
    }
}
