/*
 * Request to recalculate margin for one symbol within one group under a given leverage. All three
 * ids are required. The wire tags are 2, 3 and 5, so they must match the peer's schema and not the
 * order of the properties.
 */
using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract()]
    public class ProtoRecalculateSymbolMarginReq : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;

        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_RECALCULATE_SYMBOL_MARGIN_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_RECALCULATE_SYMBOL_MARGIN_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, IsRequired = true, Name = @"groupId")]
        public long GroupId { get; set; }

        [ProtoMember(3, IsRequired = true, Name = @"symbolId")]
        public long SymbolId { get; set; }

        /// <summary>
        /// LeverageId is on wire tag 5, not 4. Changing the number would break decoding against the
        /// existing schema.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"leverageId")]
        public long LeverageId { get; set; }

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger)
        {
            // The ids are logged in group, symbol, leverage order.
            protoLogger.Property(GroupId, nameof(GroupId))
                       .Property(SymbolId, nameof(SymbolId))
                       .Property(LeverageId, nameof(LeverageId));
        }
    }
}
