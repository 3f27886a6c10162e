/*
 * Request for the last-update times of a set of blotter items, paired in the type map with
 * ProtoBlotterItemUpdateTimeListRes. Besides the optional payload type it carries one repeated
 * field of ids.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Blotter
{
    [DebuggerDisplay("EventIds:{EventIds};PayloadType:{PayloadType}")]
    [ProtoContract]
    public class ProtoBlotterItemUpdateTimeListReq : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null means the getter falls back to PROTO_BLOTTER_ITEM_UPDATE_TIME_LIST_REQ and tag 1 is
        /// not written.
        /// </summary>
        private ProtoBlotterPayloadType? __pbn__PayloadType;

        [ProtoMember(1, IsRequired = false, Name = "payloadType")]
        [DefaultValue(ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_UPDATE_TIME_LIST_REQ)]
        public ProtoBlotterPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoBlotterPayloadType.PROTO_BLOTTER_ITEM_UPDATE_TIME_LIST_REQ;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType()
            => __pbn__PayloadType != null;

        public void ResetPayloadType()
            => __pbn__PayloadType = null;

        /// <summary>
        /// Named EventIds, while the response elements use ItemId; the array is null until assigned
        /// or read.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "eventIds")]
        public long[] EventIds { get; set; }

        /// <summary>
        /// ListProperty receives the array as is, so a request with no ids logs a null list.
        /// </summary>
        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.ListProperty(EventIds, "EventIds", ListPropertyOptions.None);

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
