/*
 * Describes a protobuf-net request that applies one ProtoCrudOperation to a ProtoManagerSymbol.
 * PROTO_CRUD_SYMBOL_REQ is the payload type it reports when none was set.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    public class ProtoCrudSymbolReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = "payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CRUD_SYMBOL_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CRUD_SYMBOL_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = "operation", IsRequired = true)]
        public ProtoCrudOperation Operation { get; set; } = ProtoCrudOperation.PROTO_CREATE;

        /// <summary>
        /// A required field that holds a nested message; a new instance leaves it null until the
        /// caller assigns a symbol.
        /// </summary>
        [ProtoMember(3, Name = "symbol", IsRequired = true)]
        public ProtoManagerSymbol Symbol { get; set; }

        /// <summary>
        /// The uint cast gives the enum's numeric value, which is the form IHasPayloadType exposes
        /// to code that does not know this concrete type.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)this.PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            protoLogger
                .Property(this.Operation, "Operation")
                .Property(this.Symbol, "Symbol");
        }
    }
}
