/*
 * Describes a protobuf-net request that applies one ProtoCrudOperation to a
 * ProtoSymbolDescription, tagged by default with PROTO_CRUD_SYMBOL_DESCRIPTION_REQ. The
 * DebuggerDisplay string shows operation, payload type and description when the object is
 * inspected. Log reports only the operation and the description.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;
using System.Diagnostics;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("Operation:{Operation};PayloadType:{PayloadType};SymbolDescription:{SymbolDescription}")]
    public class ProtoCrudSymbolDescriptionReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_SYMBOL_DESCRIPTION_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_SYMBOL_DESCRIPTION_REQ;
            set => __pbn__PayloadType = value;
        }
        /// <summary>
        /// protobuf-net checks this before writing field 1. An instance whose payload type was
        /// never assigned, or was cleared by ResetPayloadType, omits the field. A reader using this
        /// class then gets the same default back from the getter.
        /// </summary>
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        [ProtoMember(3, Name = "symbolDescription", IsRequired = true)]
        public ProtoSymbolDescription SymbolDescription { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .Property(this.Operation, "Operation")
                .Property(this.SymbolDescription, "SymbolDescription");
        }

        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }
}
