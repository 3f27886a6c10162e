/*
 * Request message carrying one required boolean, SendOwnStatement, with its payload type, for
 * protobuf-net serialization and logging.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;


namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoChangeSendOwnStatementReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_SEND_OWN_STATEMENT_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_SEND_OWN_STATEMENT_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Because the flag is required, protobuf-net writes it even when false, so the receiver
        /// always gets an explicit value.
        /// </summary>
        [ProtoMember(2, Name = "sendOwnStatement", IsRequired = true)]
        public bool SendOwnStatement { get; set; }

        /// <summary>
        /// This explicit implementation hands the enum to payload-type dispatch as its raw uint
        /// value.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(SendOwnStatement, nameof(SendOwnStatement));
        }
    }
}
