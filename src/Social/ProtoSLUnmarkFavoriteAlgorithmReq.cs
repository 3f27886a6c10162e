/*
 * Defines a protobuf-net request that asks to remove one algorithm from favorites, carrying a
 * required algorithm id. The payload-type tag falls back to PROTO_SL_UNMARK_FAVORITE_ALGORITHM_REQ
 * when unset and is serialized only once assigned. The log method writes only the algorithm id.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    [DebuggerDisplay("AlgorithmId:{AlgorithmId};PayloadType:{PayloadType}")]
    public class ProtoSLUnmarkFavoriteAlgorithmReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_UNMARK_FAVORITE_ALGORITHM_REQ)]
        public ProtoSocialPayloadType PayloadType
        {
            // Null means unset, and ResetPayloadType restores that state so the tag is skipped
            // again.
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_UNMARK_FAVORITE_ALGORITHM_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The id is required and is always written, including 0.
        /// </summary>
        [ProtoMember(2, Name = @"algorithmId", IsRequired = true)]
        public long AlgorithmId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(AlgorithmId, nameof(AlgorithmId));
        }

        /// <summary>
        /// The tag is exposed as a uint for dispatch.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        private IExtension __pbn__extensionData;

        private ProtoSocialPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
    }
}
