/*
 * Request that sends free-text manager feedback together with an environment string. Both strings
 * are required fields, and both are written to the log, so the full feedback text appears there.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoSubmitManagerFeedbackReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_SUBMIT_MANAGER_FEEDBACK_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SUBMIT_MANAGER_FEEDBACK_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Inside this class, the name Environment refers to this property rather than
        /// System.Environment. Code here that needs the system class must use its full name.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"environment")]
        public string Environment { get; set; }

        [ProtoMember(3, IsRequired = true, Name = @"feedback")]
        public string Feedback { get; set; }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Both string values are logged in full, environment first and feedback second.
            protoLogger.Property(Environment, nameof(Environment))
                       .Property(Feedback, nameof(Feedback));
        }
    }
}
