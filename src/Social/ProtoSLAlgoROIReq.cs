/*
 * Request message asking for an algorithm's ROI by AlgorithmId, serialized with protobuf-net. Its
 * PayloadType reads as PROTO_SL_ALGO_ROI_REQ until set, and the uint form of that value is what
 * SocialMessagesMapModule maps back to this class.
 */
using System.ComponentModel;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    [System.Diagnostics.DebuggerDisplay("AlgorithmId:{AlgorithmId};PayloadType:{PayloadType}")]
    public class ProtoSLAlgoROIReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoSocialPayloadType? __pbn__PayloadType;

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_ALGO_ROI_REQ)]
        public ProtoSocialPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_ALGO_ROI_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// IsRequired makes protobuf-net write field 2 even when AlgorithmId is 0, unlike the
        /// optional fields, which are skipped while unset.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"algorithmId")]
        public long AlgorithmId { get; set; }

        /// <summary>
        /// Only AlgorithmId reaches the log; PayloadType is not passed to the builder.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(AlgorithmId, nameof(AlgorithmId));
        }

        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
