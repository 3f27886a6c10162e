/*
 * Response message that declares nothing beyond its payload type code in tag 1 and has no logging
 * hook, so the type code is all it carries.
 */
namespace Core.Protobuf.Server.Common
{
    using Core.Protobuf.Common;
    using System.ComponentModel;
    using global::ProtoBuf;

    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoSubscribeSentimentRes")]
    public partial class ProtoSubscribeSentimentRes : global::ProtoBuf.IExtensible, IHasPayloadType {

        private global::ProtoBuf.IExtension __pbn__extensionData;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Unset by default; the getter then returns PROTO_SUBSCRIBE_SENTIMENT_RES and nothing is
        /// serialized for tag 1, so a freshly built response writes no fields.
        /// </summary>
        private global::System.Nullable<ProtoCSPayloadType> __pbn__PayloadType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SUBSCRIBE_SENTIMENT_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SUBSCRIBE_SENTIMENT_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
