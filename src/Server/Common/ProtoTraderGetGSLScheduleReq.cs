/*
 * Describes a trader's request for one GSL schedule by id, serialized by protobuf-net under its
 * own payload type. Log records only the schedule id.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoTraderGetGSLScheduleReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_TRADER_GET_GSL_SCHEDULE_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_GET_GSL_SCHEDULE_REQ; }
            set { __pbn__PayloadType = value; }
        }
        /// <summary>
        /// True only after PayloadType has been set, so an untouched message omits field 1 and a
        /// reader falls back to the same constant.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required, so a schedule id of 0 is still written.
        /// </summary>
        [ProtoMember(2, Name = @"scheduleId", IsRequired = true)]
        public ulong ScheduleId { get; set; }

        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(ScheduleId, nameof(ScheduleId));
        }
    }
}
