/*
 * Request listing blotter item ids to fetch in light form, paired in the type map with
 * ProtoBlotterItemLightByIdRes. It holds only the optional payload type and one repeated long
 * field of ids.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Blotter
{
    [DebuggerDisplay("ItemId:{ItemId};PayloadType:{PayloadType}")]
    [ProtoContract]
    public class ProtoBlotterItemLightByIdReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null until set or read; while null, tag 1 is not written and the getter returns
        /// PROTO_BLOTTER_ITEM_LIGHT_BY_ID_REQ.
        /// </summary>
        private ProtoBlotterPayloadType? __pbn__PayloadType;

        [ProtoMember(1, IsRequired = false, Name = "payloadType")]
        [DefaultValue(ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_LIGHT_BY_ID_REQ)]
        public ProtoBlotterPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_LIGHT_BY_ID_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType()
            => __pbn__PayloadType != null;

        public void ResetPayloadType()
            => __pbn__PayloadType = null;

        /// <summary>
        /// Repeated field despite the singular name; the array is null until assigned or read from
        /// the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "itemId")]
        public long[] ItemId { get; set; }

        /// <summary>
        /// ListProperty is handed the array directly, which is null when no ids were set.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.ListProperty(ItemId, "ItemId", ListPropertyOptions.None);

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
