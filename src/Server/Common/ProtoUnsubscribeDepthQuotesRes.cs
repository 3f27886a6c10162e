/*
 * Protobuf-net contract for the reply whose payload type defaults to
 * PROTO_UNSUBSCRIBE_DEPTH_QUOTES_RES. It carries only the deprecated name list in field 2. It
 * implements the logging interface publicly, but its Log method hands nothing to the builder.
 */
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoUnsubscribeDepthQuotesRes : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null until set; reads as PROTO_UNSUBSCRIBE_DEPTH_QUOTES_RES meanwhile and is not written
        /// to the wire.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_UNSUBSCRIBE_DEPTH_QUOTES_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UNSUBSCRIBE_DEPTH_QUOTES_RES;
            set => this.__pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = default;

        /// <summary>
        /// not supported anymore, deprecated
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"symbolName"), global::System.Obsolete]
        public System.Collections.Generic.List<string> SymbolName { get; } = new System.Collections.Generic.List<string>();

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) this.PayloadType;

        /// <summary>
        /// Makes no calls on protoLogger, so neither the payload type nor SymbolName reaches the
        /// log from here.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
        {
        }
    }
}
