/*
 * Protobuf-net contract for the message whose payload type defaults to
 * PROTO_SUBSCRIBE_DEPTH_QUOTES_REQ. It carries numeric symbol ids in field 3, an optional
 * timestamp flag in field 4 and the deprecated name list in field 2. Each optional scalar has a
 * nullable backing field, so the serializer can tell an unset field from one set to its default.
 * Log hands all three data fields to the shared log builder.
 */
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoSubscribeDepthQuotesReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.IHasPayloadType, Core.Protobuf.Common.ILoggableProtoObject
    {
        /// <summary>
        /// Holds wire fields that match no member here, so they survive re-serialization;
        /// GetExtensionObject only allocates it when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);


        /// <summary>
        /// Null means field 1 was never set: the getter then reports
        /// PROTO_SUBSCRIBE_DEPTH_QUOTES_REQ while ShouldSerializePayloadType returns false, so a
        /// fresh instance reads as its own type yet writes no field 1.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SUBSCRIBE_DEPTH_QUOTES_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SUBSCRIBE_DEPTH_QUOTES_REQ;
            set => this.__pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = default;

        /// <summary>
        /// Null until assigned or decoded, since it has no initializer; tag 3 is written after tag
        /// 2 (SymbolName) because wire order follows tag numbers, not declaration order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"symbolId")]
        public long[] SymbolId { get; set; }

        private bool? __pbn__WithTimestamp;
        [global::ProtoBuf.ProtoMember(4, Name = @"withTimestamp")]
        public bool WithTimestamp
        {
            get => this.__pbn__WithTimestamp ?? default(bool);
            set => this.__pbn__WithTimestamp = value;
        }
        /// <summary>
        /// Protobuf-net checks this before writing field 4, so an explicit false is sent but an
        /// unset or reset flag is not.
        /// </summary>
        public bool ShouldSerializeWithTimestamp() => this.__pbn__WithTimestamp != null;
        public void ResetWithTimestamp() => this.__pbn__WithTimestamp = default;

        /// <summary>
        /// Exposes the enum as its raw numeric value through the interface, for callers that only
        /// know IHasPayloadType.
        /// </summary>
        uint global::Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint) PayloadType;

        /// <summary>
        /// not supported anymore, deprecated
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"symbolName"), global::System.Obsolete]
        public global::System.Collections.Generic.List<string> SymbolName { get; } = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Passes ShouldSerializeWithTimestamp along with the value, because the getter returns
        /// false both when the flag is unset and when it was set to false.
        /// </summary>
        public void Log(Core.Protobuf.Common.IProtoLogBuilder protoLogger)
            => protoLogger
                .ListProperty(SymbolName, nameof(SymbolName), Core.Protobuf.Common.ListPropertyOptions.LogAll)
                .Property(WithTimestamp, ShouldSerializeWithTimestamp(), nameof(WithTimestamp))
                .ListProperty(SymbolId, nameof(SymbolId), Core.Protobuf.Common.ListPropertyOptions.LogAll);
    }
}
