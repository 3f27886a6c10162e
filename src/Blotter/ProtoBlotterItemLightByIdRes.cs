/*
 * Response carrying one blotter item for the light-by-id request, along with the usual optional
 * payload type that falls back to PROTO_BLOTTER_ITEM_LIGHT_BY_ID_RES. The item is the only data
 * field and the only thing logged.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Blotter
{
    [DebuggerDisplay("Item:{Item};PayloadType:{PayloadType}")]
    [ProtoContract]
    public class ProtoBlotterItemLightByIdRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null means tag 1 is skipped on write and the getter reports this response's own enum
        /// value.
        /// </summary>
        private ProtoBlotterPayloadType? __pbn__PayloadType;

        [ProtoMember(1, IsRequired = false, Name = "payloadType")]
        [DefaultValue(ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_LIGHT_BY_ID_RES)]
        public ProtoBlotterPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_LIGHT_BY_ID_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType()
            => __pbn__PayloadType != null;

        public void ResetPayloadType()
            => __pbn__PayloadType = null;

        /// <summary>
        /// Required and singular: one response holds one ProtoBlotterItem, while the matching
        /// request carries an array of ids.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "item")]
        public ProtoBlotterItem Item { get; set; }

        /// <summary>
        /// Logs only the nested item; as in the other blotter messages, the payload type is left
        /// out of the log.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(Item, "Item");

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Checked conversion: a negative enum value throws OverflowException rather than wrapping.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
