/*
 * Protobuf-net contract for the message whose payload type defaults to
 * PROTO_SUBSCRIBE_SPOT_TIMESTAMP_REQ. It names one symbol through a required id in field 2 and
 * carries an optional Indefinite flag in field 3. The flag's nullable backing field lets the
 * serializer and Log tell an unset flag from an explicit false.
 */
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoSubscribeSpotTimestampReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null means unset: the getter then returns PROTO_SUBSCRIBE_SPOT_TIMESTAMP_REQ and field 1
        /// is not written.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SUBSCRIBE_SPOT_TIMESTAMP_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SUBSCRIBE_SPOT_TIMESTAMP_REQ;
            set => this.__pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = default;

        /// <summary>
        /// IsRequired forces protobuf-net to write the id even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"symbolId", IsRequired = true)]
        public long SymbolId { get; set; }

        /// <summary>
        /// Null until assigned; the getter's default is false.
        /// </summary>
        private bool? __pbn__Indefinite;
        [global::ProtoBuf.ProtoMember(3, Name = @"indefinite")]
        public bool Indefinite
        {
            get => this.__pbn__Indefinite ?? default;
            set => this.__pbn__Indefinite = value;
        }
        /// <summary>
        /// Protobuf-net uses this to decide whether to write field 3, so an explicit false is sent
        /// but an unset flag is not.
        /// </summary>
        public bool ShouldSerializeIndefinite() => this.__pbn__Indefinite != null;
        public void ResetIndefinite() => this.__pbn__Indefinite = default;

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) this.PayloadType;

        /// <summary>
        /// SymbolId is logged without a presence flag since it is required; Indefinite is logged
        /// with one, because false alone is ambiguous.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
            => protoLogger
                .Property(SymbolId, nameof(SymbolId))
                .Property(Indefinite, ShouldSerializeIndefinite(), nameof(Indefinite));
    }
}
