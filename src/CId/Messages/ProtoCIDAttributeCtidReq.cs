/*
 * Carries the CID_ATTRIBUTE_CTID_REQ request as a protobuf-net contract: field 1 holds the payload
 * type, field 2 the required PlantId, and fields 3 and 4 the optional ShortLink and AnonymId. Each
 * optional field keeps a nullable backing field, so its ShouldSerialize method tells the
 * serializer whether to write it, and its Reset method returns it to unset. Unknown fields read
 * from the wire are kept in the extension slot. Log hands the fields to the shared log builder.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.CId.Messages
{
    [ProtoContract()]
    public class ProtoCIDAttributeCtidReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCHPayloadType.CID_ATTRIBUTE_CTID_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // An unset payload type reads as CID_ATTRIBUTE_CTID_REQ, and
            // ShouldSerializePayloadType is then false, so the field is left off the wire.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.CID_ATTRIBUTE_CTID_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;
        /// <summary>
        /// IsRequired makes protobuf-net write PlantId even when it holds its default; default!
        /// leaves it null until a value is assigned.
        /// </summary>
        [ProtoMember(2, Name = "plantId", IsRequired = true)]
        public string PlantId { get; set; } = default!;
        [ProtoMember(3, Name = "shortLink")]
        [DefaultValue("")]
        public string ShortLink
        {
            get => __pbn__ShortLink ?? "";
            set => __pbn__ShortLink = value;
        }
        public bool ShouldSerializeShortLink() => __pbn__ShortLink != null;
        public void ResetShortLink() => __pbn__ShortLink = null;
        private string? __pbn__ShortLink;
        [ProtoMember(4, Name = "anonymId")]
        public long AnonymId
        {
            // An unset AnonymId and one set to 0 both read as 0. Only ShouldSerializeAnonymId
            // tells them apart: after AnonymId = 0 the 0 is written, and after ResetAnonymId
            // nothing is.
            get => __pbn__AnonymId ?? default(long);
            set => __pbn__AnonymId = value;
        }
        public bool ShouldSerializeAnonymId() => __pbn__AnonymId != null;
        public void ResetAnonymId() => __pbn__AnonymId = null;
        private long? __pbn__AnonymId;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        /// <summary>
        /// Optional fields go to the builder together with their set-flag; PlantId is required, so
        /// it goes without one.
        /// </summary>
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(AnonymId, ShouldSerializeAnonymId(), "AnonymId")
                .Property(PlantId, "PlantId")
                .Property(ShortLink, ShouldSerializeShortLink(), "ShortLink");
        }
    }
}
