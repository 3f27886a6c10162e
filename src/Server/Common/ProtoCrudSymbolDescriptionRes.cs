/*
 * Describes a protobuf-net response to a symbol description operation. It returns the operation
 * and a numeric SymbolId, and defaults its payload type to PROTO_CRUD_SYMBOL_DESCRIPTION_RES.
 * Unlike the request, it carries no description body.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};SymbolId:{SymbolId}")]
    public class ProtoCrudSymbolDescriptionRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Kept nullable so "not set" differs from "set to the default". Both read back as
        /// PROTO_CRUD_SYMBOL_DESCRIPTION_RES through the getter, but only an explicit set makes
        /// ShouldSerializePayloadType true and puts field 1 on the wire.
        /// </summary>
        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_SYMBOL_DESCRIPTION_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_SYMBOL_DESCRIPTION_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        [ProtoMember(3, Name = "symbolId", IsRequired = true)]
        public long SymbolId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(this.Operation, "Operation")
                .Property(this.SymbolId, "SymbolId");
        }

        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }
}
