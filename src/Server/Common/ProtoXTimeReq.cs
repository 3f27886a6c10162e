/*
 * Request message with only a payload type. An unset type reads as this request's constant and is
 * not serialized, so a default instance encodes to an empty message.
 */
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoXTimeReq : IExtensible, global::Core.Protobuf.Common.IHasPayloadType
    {
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, Name = "payloadType", IsRequired = false)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_X_TIME_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_X_TIME_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() { return __pbn__PayloadType != null; }
        public void ResetPayloadType() { __pbn__PayloadType = null; }
        /// <summary>
        /// null means "not set". Any explicit assignment, even of the default constant, makes
        /// ShouldSerializePayloadType true.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
