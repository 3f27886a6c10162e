/*
 * Asks for one news item by id, with a required image-size selector in field 3. When the payload
 * type is unset, it falls back to the by-id request constant. Logging writes the id and then the
 * image size.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract]
    [DebuggerDisplay (
        "NewsId:{" + nameof (NewsId) + "};PayloadType:{" + nameof (PayloadType) + "};UrlImageSize:{" +
        nameof (UrlImageSize) + "}")]
    public class ProtoCIDGetFXStreetNewsByIdReq : IExtensible, ILoggableProtoObject, Common.IHasPayloadType
    {
        private IExtension _extensionData;
        private ProtoCHPayloadType? _payloadType;

        IExtension IExtensible.GetExtensionObject (bool createIfMissing) =>
            Extensible.GetExtensionObject (ref _extensionData, createIfMissing);

        #region Properties

        uint Common.IHasPayloadType.PayloadType => checked ((uint) PayloadType);

        [ProtoMember (1, Name = "payloadType"), DefaultValue (ProtoCHPayloadType.CID_GET_FXSTREETNEWS_BY_ID_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            get => _payloadType ?? ProtoCHPayloadType.CID_GET_FXSTREETNEWS_BY_ID_REQ;
            set => _payloadType = value;
        }

        /// <summary>
        /// protobuf-net checks this before writing field 1. Returning false for a never-set payload
        /// type keeps the fallback value out of the output.
        /// </summary>
        public bool ShouldSerializePayloadType () => _payloadType.HasValue;

        public void ResetPayloadType () => _payloadType = null;

        [ProtoMember (2, Name = "newsId", IsRequired = true)]
        public string NewsId { get; set; }

        /// <summary>
        /// Because this field is required, an enum value of zero is still written rather than
        /// skipped as a default.
        /// </summary>
        [ProtoMember (3, Name = "urlImageSize", IsRequired = true)]
        public ProtoCIDFXStreetNewsUrlImageSize UrlImageSize { get; set; }

        #endregion

        void ILoggableProtoObject.Log (IProtoLogBuilder builder)
        {
            builder.Property (NewsId, nameof (NewsId))
                .Property (UrlImageSize, nameof (UrlImageSize));
        }
    }
}
