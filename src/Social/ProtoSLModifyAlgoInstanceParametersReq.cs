/*
 * Defines the protobuf-net contract for a request carrying an algorithm instance id and a
 * parameters string. Both fields are required, while the payload type is optional and defaults to
 * this message's own type when unset. Log records both data fields.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using global::ProtoBuf;

namespace Core.Protobuf.Social
{
    [DebuggerDisplay("InstanceId:{InstanceId};Parameters:{Parameters};PayloadType:{PayloadType}")]
    [ProtoContract]
    public class ProtoSLModifyAlgoInstanceParametersReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension extensionObject;

        private ProtoSocialPayloadType? __pbn__PayloadType;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoSocialPayloadType.PROTO_SL_MODIFY_ALGO_INSTANCE_PARAMETERS_REQ)]
        public ProtoSocialPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoSocialPayloadType.PROTO_SL_MODIFY_ALGO_INSTANCE_PARAMETERS_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType.HasValue;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "instanceId", IsRequired = true)]
        public long InstanceId { get; set; }

        /// <summary>
        /// Has no initializer, so Parameters is null until set; Log passes whatever it holds.
        /// </summary>
        [ProtoMember(3, Name = "parameters", IsRequired = true)]
        public string Parameters { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property<long>(InstanceId, "InstanceId")
                .Property<string>(Parameters, "Parameters");
        }

        /// <summary>
        /// This is a checked cast, so an enum value outside the uint range throws
        /// OverflowException.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
