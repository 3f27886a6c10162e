/*
 * Defines a protobuf-net request for an instance's logs, identified by a required instance id. The
 * payload-type tag falls back to PROTO_SL_INSTANCE_LOG_REQ when unset and is skipped during
 * serialization until assigned. The log method writes only the instance id.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Social
{
    [ProtoContract]
    [DebuggerDisplay("InstanceId:{InstanceId};PayloadType:{PayloadType}")]
    public class ProtoSLInstanceLogsReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_INSTANCE_LOG_REQ)]
        public ProtoSocialPayloadType PayloadType
        {
            // An unset tag reads as the log request type, which matches the DefaultValue
            // attribute.
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_INSTANCE_LOG_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// This id is required and is written even when it is 0.
        /// </summary>
        [ProtoMember(2, Name = @"instanceId", IsRequired = true)]
        public long InstanceId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(InstanceId, nameof(InstanceId));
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
