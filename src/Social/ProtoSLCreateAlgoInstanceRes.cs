/*
 * Defines the protobuf-net contract for the response to an algorithm-instance creation. It carries
 * a required instance id and an optional payload type that falls back to its default when unset.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using global::ProtoBuf;

namespace Core.Protobuf.Social
{
    [DebuggerDisplay("InstanceId:{InstanceId};PayloadType:{PayloadType}")]
    [ProtoContract]
    public class ProtoSLCreateAlgoInstanceRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension extensionObject;

        private ProtoSocialPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_CREATE_ALGO_INSTANCE_RES)]
        public ProtoSocialPayloadType PayloadType
        {
            // Returns the default response type until a value is assigned, even though nothing is
            // stored. ResetPayloadType restores that state.
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_CREATE_ALGO_INSTANCE_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "instanceId", IsRequired = true)]
        public long InstanceId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // Only InstanceId is logged; the payload type is left out.
            builder.Property<long>(InstanceId, "InstanceId");
        }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
