/*
 * Defines a protobuf-net response that carries a required client secret next to its payload-type
 * tag. The tag defaults to PROTO_SL_ALGO_PAYMENT_INTENT_RES when unset and is written only if
 * assigned. The log method masks the secret rather than writing it out.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    [DebuggerDisplay("ClientSecret:{ClientSecret};PayloadType:{PayloadType}")]
    public class ProtoSLAlgoPaymentIntentRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_PAYMENT_INTENT_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_ALGO_PAYMENT_INTENT_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// This member is required, so protobuf-net always writes it, including a null or empty
        /// value.
        /// </summary>
        [ProtoMember(2, Name = @"clientSecret", IsRequired = true)]
        public string ClientSecret { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Any non-empty secret becomes "***"; only a null or empty value passes through as is.
            // For example, "abc" logs as "***" and "" logs as "".
            builder
                .Property(string.IsNullOrEmpty(ClientSecret) ? ClientSecret : "***", nameof(ClientSecret));
        }

        /// <summary>
        /// The tag is cast to uint for dispatch through IHasPayloadType.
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
