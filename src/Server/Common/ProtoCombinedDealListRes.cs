/*
 * Returns a batch of combined deals and a flag for whether more remain, as a protobuf-net message.
 * The deal list is a get-only property created with the instance, so callers and the deserializer
 * add to it instead of replacing it. HasMore keeps a nullable backing field, so an unset flag can
 * be told apart from an explicit false.
 */
using Core.Protobuf.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [DebuggerDisplay("CombinedDeal:{CombinedDeal};HasMore:{HasMore};PayloadType:{PayloadType}")]
    public class ProtoCombinedDealListRes : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_COMBINED_DEAL_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_COMBINED_DEAL_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Repeated field 2 holds one entry per deal in list order, and an empty list writes
        /// nothing for it.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"combinedDeal")]
        public List<ProtoCombinedDeal> CombinedDeal { get; } = new List<ProtoCombinedDeal>();

        private bool? __pbn__HasMore;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hasMore")]
        public bool HasMore
        {
            // An unset flag reads as false, but ShouldSerializeHasMore stays false until a value
            // is assigned, so an explicit false is written and an unset flag is not.
            get => __pbn__HasMore ?? default;
            set => __pbn__HasMore = value;
        }
        public bool ShouldSerializeHasMore() => __pbn__HasMore != null;
        public void ResetHasMore() => __pbn__HasMore = null;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .ListProperty(CombinedDeal, nameof(CombinedDeal))
                .Property(HasMore, ShouldSerializeHasMore(), nameof(HasMore));
        }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

    }
}
