/*
 * Protobuf-net request naming one position and a time window, with a payload type in field 1 that
 * defaults to PROTO_MANAGER_DEAL_LIST_BY_POSITION_ID_REQ. The three longs are required, so they
 * are always encoded, zeros included. Log writes the two bounds as timestamps and the position id
 * as a plain value.
 */
using ProtoBuf;
using Core.Protobuf.Common;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Server.Interfaces;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    [DebuggerDisplay("FromTimestamp:{FromTimestamp};PayloadType:{PayloadType};PositionId:{PositionId};ToTimestamp:{ToTimestamp}")]
    public class ProtoManagerDealListByPositionIdReq : IExtensible, ILoggableProtoObject, IHasPayloadType, IProtoPositionListRequest
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_MANAGER_DEAL_LIST_BY_POSITION_ID_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_MANAGER_DEAL_LIST_BY_POSITION_ID_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it is 0, unlike the optional
        /// payload type.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"positionId")]
        public long PositionId { get; set; }

        /// <summary>
        /// Logged through TimestampProperty, as ToTimestamp is, while PositionId goes through
        /// Property.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"fromTimestamp")]
        public long FromTimestamp { get; set; }

        [ProtoMember(4, IsRequired = true, Name = @"toTimestamp")]
        public long ToTimestamp { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.TimestampProperty(FromTimestamp, nameof(FromTimestamp))
                .Property(PositionId, nameof(PositionId))
                .TimestampProperty(ToTimestamp, nameof(ToTimestamp));

        /// <summary>
        /// Exposes the enum as its uint value for IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
