/*
 * Protobuf-net contract for the message whose payload type defaults to
 * PROTO_SUBSCRIBE_SPOT_QUOTES_REQ. It carries numeric symbol ids in field 3, two optional flags in
 * fields 4 and 5, and the deprecated name list in field 2. Each flag keeps a nullable backing
 * field with ShouldSerialize and Reset companions, so protobuf-net writes a flag only after it has
 * been assigned. Log passes both flags with their presence state, then both symbol lists.
 */
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoSubscribeSpotQuotesReq : global::ProtoBuf.IExtensible, global::Core.Protobuf.Common.IHasPayloadType, global::Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Keeps fields from the wire that this contract does not declare; allocated only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);


        /// <summary>
        /// Null until set; the getter substitutes PROTO_SUBSCRIBE_SPOT_QUOTES_REQ, and
        /// ShouldSerializePayloadType keeps field 1 off the wire meanwhile.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SUBSCRIBE_SPOT_QUOTES_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SUBSCRIBE_SPOT_QUOTES_REQ;
            set => this.__pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = default;

        /// <summary>
        /// No initializer, so this is null until assigned or decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"symbolId")]
        public long[] SymbolId { get; set; }

        /// <summary>
        /// Null means unset; the public getter then reads false, the same as an explicit false.
        /// </summary>
        private bool? __pbn__EnableStaleQuotesFiltering;
        [global::ProtoBuf.ProtoMember(4, Name=@"enableStaleQuotesFiltering")]
        public bool EnableStaleQuotesFiltering
        {
            get => this.__pbn__EnableStaleQuotesFiltering ?? default(bool);
            set => this.__pbn__EnableStaleQuotesFiltering = value;
        }
        /// <summary>
        /// Protobuf-net checks this before writing field 4, so only an assigned value, true or
        /// false, is sent.
        /// </summary>
        public bool ShouldSerializeEnableStaleQuotesFiltering() => this.__pbn__EnableStaleQuotesFiltering != null;
        public void ResetEnableStaleQuotesFiltering() => this.__pbn__EnableStaleQuotesFiltering = default;

        /// <summary>
        /// Same tri-state pattern as the filtering flag, for field 5.
        /// </summary>
        private bool? __pbn__SubscribeToSpotTimestamp;
        [global::ProtoBuf.ProtoMember(5, Name=@"subscribeToSpotTimestamp")]
        public bool SubscribeToSpotTimestamp
        {
            get => this.__pbn__SubscribeToSpotTimestamp ?? default(bool);
            set => this.__pbn__SubscribeToSpotTimestamp = value;
        }
        /// <summary>
        /// Reset returns the flag to null, which stops field 5 from being written.
        /// </summary>
        public bool ShouldSerializeSubscribeToSpotTimestamp() => this.__pbn__SubscribeToSpotTimestamp != null;
        public void ResetSubscribeToSpotTimestamp() => this.__pbn__SubscribeToSpotTimestamp = default;

        /// <summary>
        /// not supported anymore, deprecated
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"symbolName"), global::System.Obsolete]
        public System.Collections.Generic.List<string> SymbolName { get; } = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Raw numeric value of the payload type for IHasPayloadType callers.
        /// </summary>
        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;

        /// <summary>
        /// Each flag is logged with its ShouldSerialize result, because the getter alone cannot
        /// distinguish unset from false; both lists use ListPropertyOptions.None.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
            => protoLogger
                .Property(EnableStaleQuotesFiltering, ShouldSerializeEnableStaleQuotesFiltering(), nameof(EnableStaleQuotesFiltering))
                .Property(SubscribeToSpotTimestamp, ShouldSerializeSubscribeToSpotTimestamp(), nameof(SubscribeToSpotTimestamp))
                .ListProperty(SymbolId, nameof(SymbolId), Core.Protobuf.Common.ListPropertyOptions.None)
                .ListProperty(SymbolName, nameof(SymbolName), Core.Protobuf.Common.ListPropertyOptions.None);
    }
}
