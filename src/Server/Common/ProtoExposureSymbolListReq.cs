/*
 * Requests exposure symbols for a chosen book type as a protobuf-net message. BookType is a
 * required field, so it is always written, and a new instance starts with ALL_BOOKS_REQUEST until
 * a deserialized value replaces it. Logging and the uint payload type are explicit interface
 * members, reachable only through ILoggableProtoObject and IHasPayloadType.
 */
using ProtoBuf;
using System.Diagnostics;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// The debugger shows the book type and payload type without expanding the object.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("BookType:{BookType};PayloadType:{PayloadType}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoExposureSymbolListReq : global::ProtoBuf.IExtensible, Core.Protobuf.Common.ILoggableProtoObject, Core.Protobuf.Common.IHasPayloadType
    {
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        private ProtoCSPayloadType? __pbn__PayloadType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"payloadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_EXPOSURE_SYMBOL_LIST_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get { return __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_EXPOSURE_SYMBOL_LIST_REQ; }
            set { __pbn__PayloadType = value; }
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"bookType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ProtoBookRequestType BookType { get; set; } = ProtoBookRequestType.ALL_BOOKS_REQUEST;
        /// <summary>
        /// BookType is logged with no presence flag, since the required field always has a value.
        /// </summary>
        void Core.Protobuf.Common.ILoggableProtoObject.Log(IProtoLogBuilder builder) => builder
            .Property(BookType, nameof(BookType));

        uint Core.Protobuf.Common.IHasPayloadType.PayloadType => (uint)this.PayloadType;
    }
}
