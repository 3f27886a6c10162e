/*
 * Protobuf-net event that identifies a symbol category only by its id, in required field 2.
 * PayloadType falls back to PROTO_SYMBOL_CATEGORY_DELETED_EVENT and is written only after
 * assignment.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoSymbolCategoryDeletedEvent : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_SYMBOL_CATEGORY_DELETED_EVENT)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_SYMBOL_CATEGORY_DELETED_EVENT;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// The field is required, so an id that was never assigned still goes out as 0.
        /// </summary>
        [ProtoMember(2, Name = @"symbolCategoryId", IsRequired = true)]
        public long SymbolCategoryId { get; set; }

        /// <summary>
        /// The checked cast throws OverflowException for a payload type outside the uint range.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger) => protoLogger
            .Property(SymbolCategoryId, "SymbolCategoryId");
    }
}
