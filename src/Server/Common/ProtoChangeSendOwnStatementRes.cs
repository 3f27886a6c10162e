/*
 * Response message with no body beyond its payload type. Unlike the request, it has no Log method
 * and does not implement ILoggableProtoObject. An instance sent without touching PayloadType omits
 * field 1, yet its getter still returns PROTO_CHANGE_SEND_OWN_STATEMENT_RES.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;


namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoChangeSendOwnStatementRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CHANGE_SEND_OWN_STATEMENT_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CHANGE_SEND_OWN_STATEMENT_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        /// <summary>
        /// Casts the enum so callers can route the message by number.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
    }
}
