/*
 * Response listing item update times, one ProtoBlotterItemUpdateTime per entry, under the same
 * optional payload-type pattern as the other blotter messages. Unlike the request's nullable id
 * array, this list is created empty and has no setter, so readers never see null and
 * deserialization adds into the existing instance.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Blotter
{
    [DebuggerDisplay("PayloadType:{PayloadType};UpdateTimes:{UpdateTimes}")]
    [ProtoContract]
    public class ProtoBlotterItemUpdateTimeListRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null until set or read; the getter then returns PROTO_BLOTTER_ITEM_UPDATE_TIME_LIST_RES
        /// and tag 1 is skipped.
        /// </summary>
        private ProtoBlotterPayloadType? __pbn__PayloadType;

        [ProtoMember(1, IsRequired = false, Name = "payloadType")]
        [DefaultValue(ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_UPDATE_TIME_LIST_RES)]
        public ProtoBlotterPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_UPDATE_TIME_LIST_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType()
            => __pbn__PayloadType != null;

        public void ResetPayloadType()
            => __pbn__PayloadType = null;

        /// <summary>
        /// An empty list writes nothing for tag 2, so an empty response and one without tag 2 read
        /// back the same.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "updateTimes")]
        public List<ProtoBlotterItemUpdateTime> UpdateTimes { get; } = new List<ProtoBlotterItemUpdateTime>();

        /// <summary>
        /// Each element is logged through its own ILoggableProtoObject implementation via
        /// ListProperty.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.ListProperty(UpdateTimes, "UpdateTimes", ListPropertyOptions.None);

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Checked conversion; a negative enum value throws rather than becoming a large uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
