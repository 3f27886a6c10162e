/*
 * Defines a protobuf-net event reporting that an algorithm's favorite state changed, carrying the
 * algorithm id and the new flag. Both are required members. The payload-type tag reads as
 * PROTO_SL_FAVORITE_ALGORITHM_EVENT when unset and is serialized only after an explicit
 * assignment.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    [DebuggerDisplay("AlgorithmId:{AlgorithmId};Favorite:{Favorite};PayloadType:{PayloadType}")]
    public class ProtoSLFavoriteAlgorithmEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_FAVORITE_ALGORITHM_EVENT)]
        public ProtoSocialPayloadType PayloadType
        {
            // Null in the backing field means not set; the getter supplies the event type instead.
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_FAVORITE_ALGORITHM_EVENT;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"algorithmId", IsRequired = true)]
        public long AlgorithmId { get; set; }

        /// <summary>
        /// Favorite is required, so an unfavorite event still sends false on the wire.
        /// </summary>
        [ProtoMember(3, Name = @"favorite", IsRequired = true)]
        public bool Favorite { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Both fields are logged with no set flag, since required members have no unset state
            // here.
            builder
                .Property(AlgorithmId, nameof(AlgorithmId))
                .Property(Favorite, nameof(Favorite));
        }

        /// <summary>
        /// The tag is cast to uint for the IHasPayloadType view.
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
