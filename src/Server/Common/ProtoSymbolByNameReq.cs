/*
 * Defines a protobuf-net request with the payload type in field 1 and a repeated list of names in
 * field 2. The payload type falls back to PROTO_SYMBOL_BY_NAME_REQ when unassigned. The name list
 * is created with the object and is get-only, and it is what Log sends to the builder with
 * ListPropertyOptions.LogAll.
 */
using System.Collections.Generic;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoSymbolByNameReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_BY_NAME_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_BY_NAME_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType()
        {
            return __pbn__PayloadType != null;
        }

        public void ResetPayloadType()
        {
            __pbn__PayloadType = (ProtoCSPayloadType?)null;
        }

        private ProtoCSPayloadType? __pbn__PayloadType;

        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger.ListProperty(Name, nameof(Name), ListPropertyOptions.LogAll);
        }

        /// <summary>
        /// Each string becomes its own field 2 entry on the wire. An empty list writes nothing for
        /// this field, and decoding appends names to whatever the list already holds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"name")]
        public List<string> Name { get; } = new List<string>();
    }
}
