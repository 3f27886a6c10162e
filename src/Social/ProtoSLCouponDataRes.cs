/*
 * Defines a protobuf-net response describing a coupon's algorithm: its id, its user id, whether
 * the algorithm was deleted and whether the coupon can be redeemed. Every data field is required,
 * so all four are written even at their zero or false values. The payload-type tag defaults to
 * PROTO_SL_COUPON_DATA_RES and is written only if set.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    [DebuggerDisplay(
        "AlgorithmDeleted:{AlgorithmDeleted};AlgorithmId:{AlgorithmId};CanBeRedeemed:{CanBeRedeemed};PayloadType:{PayloadType};UserId:{UserId}")]
    public class ProtoSLCouponDataRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_COUPON_DATA_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_COUPON_DATA_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The id fields are required long values, so 0 is written rather than dropped.
        /// </summary>
        [ProtoMember(2, Name = @"algorithmId", IsRequired = true)]
        public long AlgorithmId { get; set; }

        [ProtoMember(3, Name = @"userId", IsRequired = true)]
        public long UserId { get; set; }

        /// <summary>
        /// These flags are required, so false is sent explicitly instead of being left to the
        /// receiver's default.
        /// </summary>
        [ProtoMember(4, Name = @"algorithmDeleted", IsRequired = true)]
        public bool AlgorithmDeleted { get; set; }

        [ProtoMember(5, Name = @"canBeRedeemed", IsRequired = true)]
        public bool CanBeRedeemed { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Properties are logged in alphabetical order, not in field-number order.
            builder
                .Property(AlgorithmDeleted, nameof(AlgorithmDeleted))
                .Property(AlgorithmId, nameof(AlgorithmId))
                .Property(CanBeRedeemed, nameof(CanBeRedeemed))
                .Property(UserId, nameof(UserId));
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
