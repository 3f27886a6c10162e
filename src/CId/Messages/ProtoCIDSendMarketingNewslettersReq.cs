/*
 * Wire contract for a request that sets a boolean newsletter preference for a named channel. Both
 * fields are required and written on every serialization, while the payload type follows the usual
 * optional pattern. Log is implemented explicitly, so it is reachable only through
 * ILoggableProtoObject. DebuggerDisplay shows the channel, payload type and flag in the debugger.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.CId.Messages
{
    [DebuggerDisplay("Channel:{Channel};PayloadType:{PayloadType};SendMarketingNewsletters:{SendMarketingNewsletters}")]
    [ProtoContract]
    public class ProtoCIDSendMarketingNewslettersReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension extensionData;
        private ProtoCHPayloadType? payloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionData, createIfMissing);
        }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_SEND_MARKETING_NEWS_LETTER_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => payloadType ?? ProtoCHPayloadType.CID_SEND_MARKETING_NEWS_LETTER_REQ;
            set => payloadType = value;
        }

        public bool ShouldSerializePayloadType()
        {
            return payloadType.HasValue;
        }

        public void ResetPayloadType()
        {
            payloadType = null;
        }

        [ProtoMember(2, Name = "sendMarketingNewsletters", IsRequired = true)]
        public bool SendMarketingNewsletters { get; set; }

        [ProtoMember(3, Name = "channel", IsRequired = true)]
        public string Channel { get; set; }

        /// <summary>
        /// This is an explicit implementation, so calling Log on a variable typed as this class
        /// does not compile; cast to ILoggableProtoObject first.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(Channel)
                .Property(SendMarketingNewsletters);
        }
    }
}
