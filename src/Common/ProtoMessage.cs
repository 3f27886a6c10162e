/*
 * Defines an envelope contract that carries a byte payload, a required numeric payload type and an
 * optional client message id. PayloadType here is a plain required uint, not an enum with a
 * default as in the other messages. Log records the id and the payload bytes with their presence
 * flags.
 */
using Core.Protobuf.JavaMirror.Messages;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;



namespace Core.Protobuf.Common
{
    [ProtoContract]
    [DebuggerDisplay("ClientMsgId:{ClientMsgId};Payload:{Payload};PayloadType:{PayloadType}")]
    public class ProtoMessage : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [ProtoMember(1, Name = @"payloadType", IsRequired = true)]
        public uint PayloadType { get; set; }

        private byte[] __pbn__Payload;
        [ProtoMember(2, Name = @"payload")]
        public byte[] Payload {
            // Returns null when unset, unlike ClientMsgId, which falls back to an empty string.
            get => __pbn__Payload;
            set => __pbn__Payload = value;
        }
        public bool ShouldSerializePayload() => __pbn__Payload != null;
        public void ResetPayload() => __pbn__Payload = null;
        private string __pbn__ClientMsgId;
        [ProtoMember(3, Name = @"clientMsgId")]
        [DefaultValue("")]
        public string ClientMsgId {
            get => __pbn__ClientMsgId ?? "";
            set => __pbn__ClientMsgId = value;
        }
        public bool ShouldSerializeClientMsgId() => __pbn__ClientMsgId != null;
        public void ResetClientMsgId() => __pbn__ClientMsgId = null;

        public const int SelfPayloadType = 5;
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(ClientMsgId, ShouldSerializeClientMsgId(), "ClientMsgId").Property(Payload, ShouldSerializePayload(), "Payload");
        }

        /// <summary>
        /// Reports the constant SelfPayloadType for the envelope itself, independent of the
        /// serialized PayloadType property.
        /// </summary>
        uint IHasPayloadType.PayloadType => SelfPayloadType;
    }
}
