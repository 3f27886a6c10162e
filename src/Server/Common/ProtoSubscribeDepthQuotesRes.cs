/*
 * Protobuf-net contract for the reply whose payload type defaults to
 * PROTO_SUBSCRIBE_DEPTH_QUOTES_RES. Apart from the payload type it holds only the deprecated name
 * list in field 2. Both the logging and payload type interfaces are implemented explicitly, so
 * they are reachable only through an interface reference.
 */
namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    [System.Diagnostics.DebuggerDisplay("PayloadType:{PayloadType};SymbolName:{SymbolName}")]
    public class ProtoSubscribeDepthQuotesRes : global::ProtoBuf.IExtensible,
        Core.Protobuf.Common.ILoggableProtoObject, global::Core.Protobuf.Common.IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Null until assigned or decoded; the getter falls back to
        /// PROTO_SUBSCRIBE_DEPTH_QUOTES_RES, and the field is left off the wire while it stays
        /// null.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name=@"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SUBSCRIBE_DEPTH_QUOTES_RES)]
        public ProtoCSPayloadType PayloadType 
        {
            get => this.__pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SUBSCRIBE_DEPTH_QUOTES_RES;
            set => this.__pbn__PayloadType = value;
        }
        /// <summary>
        /// Protobuf-net consults this before writing field 1; ResetPayloadType returns the field to
        /// null, which makes this false again.
        /// </summary>
        public bool ShouldSerializePayloadType() => this.__pbn__PayloadType != null;
        public void ResetPayloadType() => this.__pbn__PayloadType = default;

        /// <summary>
        /// not supported anymore, deprecated
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"symbolName"), global::System.Obsolete]
        public global::System.Collections.Generic.List<string> SymbolName { get; } = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Logs only SymbolName, passing ListPropertyOptions.None rather than the LogAll that the
        /// request uses.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(Core.Protobuf.Common.IProtoLogBuilder builder)
            => builder.ListProperty(SymbolName, nameof(SymbolName), Core.Protobuf.Common.ListPropertyOptions.None);

        /// <summary>
        /// Raw numeric form of the payload type enum for IHasPayloadType callers.
        /// </summary>
        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)PayloadType;
    }
}
