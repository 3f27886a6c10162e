/*
 * Protobuf-net reply with ProtoDeal entries in field 2, a required HasMore flag in field 3, and a
 * payload type in field 1 that defaults to PROTO_MANAGER_DEAL_LIST_RES. Log writes the deals
 * followed by the flag.
 */
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoManagerDealListRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Unset until assigned; until then, ShouldSerializePayloadType keeps field 1 out of the
        /// encoding.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_DEAL_LIST_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_DEAL_LIST_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required, so a false HasMore is still written rather than left to the default.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"hasMore")]
        public bool HasMore { get; set; }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Created empty and exposed read-only; decoding appends the received deals.
        /// </summary>
        [ProtoMember(2, Name = "deal")]
        public List<ProtoDeal> Deal { get; } = new List<ProtoDeal>();

        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger.ListProperty(Deal, nameof(Deal))
                .Property(HasMore, nameof(HasMore));
    }
}
