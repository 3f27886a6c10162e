/*
 * Defines a protobuf-net request that carries a required coupon code and a payload-type tag. The
 * tag sits in a nullable field that reads as PROTO_SL_COUPON_DATA_REQ when unset and is serialized
 * only once assigned. The log method writes the code as is.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    [DebuggerDisplay("Code:{Code};PayloadType:{PayloadType}")]
    public class ProtoSLCouponDataReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_COUPON_DATA_REQ)]
        public ProtoSocialPayloadType PayloadType
        {
            // An unset tag still reads as the coupon request type, so receivers see the right type
            // even when the field was omitted.
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_COUPON_DATA_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Code is required and therefore always written. The log method does not mask it, unlike
        /// the secret in the payment response.
        /// </summary>
        [ProtoMember(2, Name = @"code", IsRequired = true)]
        public string Code { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(Code, nameof(Code));
        }

        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        private IExtension __pbn__extensionData;

        private ProtoSocialPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
    }
}
