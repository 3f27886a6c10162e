/*
 * Describes the reply to a GSL schedule lookup, carrying one schedule under its own payload type.
 * Log passes the schedule to the builder as a single property.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoTraderGetGSLScheduleRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCSPayloadType.PROTO_TRADER_GET_GSL_SCHEDULE_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_TRADER_GET_GSL_SCHEDULE_RES; }
            set { __pbn__PayloadType = value; }
        }
        /// <summary>
        /// The payload type is written only when set explicitly, and ResetPayloadType returns it to
        /// the fallback.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Required on the wire, yet the property starts null until it is assigned or deserialized.
        /// </summary>
        [ProtoMember(2, Name = @"schedule", IsRequired = true)]
        public ProtoGSLSchedule Schedule { get; set; }

        /// <summary>
        /// Exposes the enum as its unsigned number through IHasPayloadType.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;
        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.Property(Schedule, nameof(Schedule));
        }
    }
}
