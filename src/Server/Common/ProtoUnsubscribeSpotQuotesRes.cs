/*
 * Protobuf-net contract for the reply whose payload type defaults to
 * PROTO_UNSUBSCRIBE_SPOT_QUOTES_RES. Beyond the payload type it has no data fields, only the store
 * that keeps unknown wire fields.
 */
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoUnsubscribeSpotQuotesRes : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null until set; the getter then reads PROTO_UNSUBSCRIBE_SPOT_QUOTES_RES, but nothing is
        /// serialized for field 1.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_UNSUBSCRIBE_SPOT_QUOTES_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UNSUBSCRIBE_SPOT_QUOTES_RES;
            set => this.__pbn__PayloadType = value;
        }
        /// <summary>
        /// Stays false until PayloadType is assigned, and becomes false again after
        /// ResetPayloadType clears the backing field.
        /// </summary>
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = default;

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
