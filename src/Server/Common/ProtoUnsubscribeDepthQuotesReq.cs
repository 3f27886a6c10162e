/*
 * Protobuf-net contract for the message whose payload type defaults to
 * PROTO_UNSUBSCRIBE_DEPTH_QUOTES_REQ. It carries the deprecated name list in field 2 and numeric
 * symbol ids in field 3, and Log reports both lists with LogAll. Unknown wire fields are preserved
 * through the extension store.
 */
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoUnsubscribeDepthQuotesReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null means unset; the getter substitutes PROTO_UNSUBSCRIBE_DEPTH_QUOTES_REQ, and the
        /// field is not serialized until assigned.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_UNSUBSCRIBE_DEPTH_QUOTES_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_UNSUBSCRIBE_DEPTH_QUOTES_REQ;
            set => this.__pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = default;

        /// <summary>
        /// not supported anymore, deprecated
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"symbolName"), global::System.Obsolete]
        public System.Collections.Generic.List<string> SymbolName { get; } = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Null until assigned or decoded, unlike SymbolName, which starts as an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"symbolId")]
        public long[] SymbolId { get; set; }

        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) this.PayloadType;

        /// <summary>
        /// Logs SymbolId first and then SymbolName, both with ListPropertyOptions.LogAll.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
            => protoLogger
                .ListProperty(SymbolId, nameof(SymbolId), Core.Protobuf.Common.ListPropertyOptions.LogAll)
                .ListProperty(SymbolName, nameof(SymbolName), Core.Protobuf.Common.ListPropertyOptions.LogAll);
    }
}
