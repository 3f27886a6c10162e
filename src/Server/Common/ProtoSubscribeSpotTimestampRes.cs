/*
 * Protobuf-net contract for the reply whose payload type defaults to
 * PROTO_SUBSCRIBE_SPOT_TIMESTAMP_RES. It holds no data fields beyond the payload type and
 * preserved unknown fields.
 */
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoSubscribeSpotTimestampRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null until set; reads as PROTO_SUBSCRIBE_SPOT_TIMESTAMP_RES and is left off the wire
        /// while null.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SUBSCRIBE_SPOT_TIMESTAMP_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SUBSCRIBE_SPOT_TIMESTAMP_RES;
            set => this.__pbn__PayloadType = value;
        }
        /// <summary>
        /// Returns false for a fresh instance, so field 1 is only written after PayloadType is
        /// assigned.
        /// </summary>
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = default;

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) this.PayloadType;
    }
}
