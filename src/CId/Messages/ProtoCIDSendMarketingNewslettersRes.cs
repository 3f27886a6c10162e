/*
 * Wire contract for the reply to the newsletter request. It carries nothing beyond its payload
 * type and extension data, and unlike the request it does not implement ILoggableProtoObject.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    public class ProtoCIDSendMarketingNewslettersRes : IExtensible, IHasPayloadType
    {
        private IExtension extensionData;
        private ProtoCHPayloadType? payloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionData, createIfMissing);
        }

        [ProtoMember(1, Name = "payloadType"), DefaultValue(ProtoCHPayloadType.CID_SEND_MARKETING_NEWS_LETTER_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get => payloadType ?? ProtoCHPayloadType.CID_SEND_MARKETING_NEWS_LETTER_RES;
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

        /// <summary>
        /// The conversion is checked, so an enum value outside the uint range throws
        /// OverflowException instead of wrapping.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
