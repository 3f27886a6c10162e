/*
 * Requests symbols by a list of alias strings, as a protobuf-net message. Each string becomes one
 * entry of repeated field 2, in list order. The list is get-only, so callers add to it rather than
 * assign it. The public Log method hands the whole string list to the builder.
 */
using Core.Protobuf.Common;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    
    public class ProtoSymbolByAutochartistAliasReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_BY_AUTOCHARTIST_ALIAS_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_BY_AUTOCHARTIST_ALIAS_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
            => protoLogger.ListProperty(AutochartistAlias, nameof(AutochartistAlias));

        /// <summary>
        /// Duplicates are written as given, because nothing in this class filters or sorts them.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"autochartistAlias")]
        public List<string> AutochartistAlias { get; } = new List<string>();

    }
}
