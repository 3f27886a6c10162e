/*
 * Protobuf-net reply holding ProtoDeal entries in field 2, a required HasMore flag in field 3, and
 * a payload type in field 1 that defaults to PROTO_MANAGER_DEAL_LIST_BY_POSITION_ID_RES. Log
 * writes the deals, then the flag.
 */
using ProtoBuf;
using System.Collections.Generic;
using Core.Protobuf.Common;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("Deal:{Deal};HasMore:{HasMore};PayloadType:{PayloadType}")]
    public class ProtoManagerDealListByPositionIdRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        
        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_DEAL_LIST_BY_POSITION_ID_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_DEAL_LIST_BY_POSITION_ID_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// This is field 3 although it is declared before Deal; the tag number, not the declaration
        /// order, identifies it on the wire. Because it is required, false is still written.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"hasMore")]
        public bool HasMore { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.ListProperty(Deal, nameof(Deal))
                .Property(HasMore, nameof(HasMore));
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Getter-only list, so deserialization adds to it rather than replacing it.
        /// </summary>
        [ProtoMember(2, Name = "deal")]
        public List<ProtoDeal> Deal { get; } = new List<ProtoDeal>();
    }
}
