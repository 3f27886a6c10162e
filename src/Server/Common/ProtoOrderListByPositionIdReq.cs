/*
 * Request for orders on one position within a time range, with PROTO_ORDER_LIST_BY_POSITION_ID_REQ
 * as its payload type. PositionId, FromTimestamp and ToTimestamp are all required, so each is
 * written even at 0. The timestamps are plain longs on the wire, and only the logger treats them
 * as timestamps, through TimestampProperty. Log and the uint payload type are reachable only
 * through their interfaces.
 */
using System.ComponentModel;
using System.Diagnostics;
using ProtoBuf;
using Core.Protobuf.Common;


namespace Core.Protobuf.Server.Common
{
    [DebuggerDisplay("FromTimestamp:{FromTimestamp};PayloadType:{PayloadType};PositionId:{PositionId};ToTimestamp:{ToTimestamp}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoOrderListByPositionIdReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = "payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_ORDER_LIST_BY_POSITION_ID_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_ORDER_LIST_BY_POSITION_ID_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required, so a PositionId of 0 is still sent rather than omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = "positionId", IsRequired = true)]
        public long PositionId { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = "fromTimestamp", IsRequired = true)]
        public long FromTimestamp { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = "toTimestamp", IsRequired = true)]
        public long ToTimestamp { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Fields are logged in alphabetical order rather than field-number order. Both
            // timestamps go through TimestampProperty, and PositionId goes through Property.
            builder
                .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
                .Property(PositionId, nameof(PositionId))
                .TimestampProperty(ToTimestamp, nameof(ToTimestamp))
                ;
        }
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
