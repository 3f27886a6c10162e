/*
 * Response to a filter update that carries no data beyond its payload type, so the reply is just
 * the message itself. It keeps unknown-tag data in an extension object and reports its type as a
 * uint through IHasPayloadType, but unlike the request it does not implement ILoggableProtoObject.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;

namespace Core.Protobuf.Blotter
{
    [ProtoContract]
    public class ProtoBlotterFilterUpdateRes : IExtensible, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null until set or read; while null, tag 1 is skipped and the getter still reports the
        /// response type.
        /// </summary>
        private ProtoBlotterPayloadType? __pbn__PayloadType;

        [ProtoMember(1, IsRequired = false, Name = "payloadType")]
        [DefaultValue(ProtoBlotterPayloadType.PROTO_BLOTTER_FILTER_UPDATE_RES)]
        public ProtoBlotterPayloadType PayloadType
        {
            // With nothing set, no declared tag is written, yet PayloadType still reads
            // PROTO_BLOTTER_FILTER_UPDATE_RES.
            get => __pbn__PayloadType ?? ProtoBlotterPayloadType.PROTO_BLOTTER_FILTER_UPDATE_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType()
            => __pbn__PayloadType != null;

        public void ResetPayloadType()
            => __pbn__PayloadType = null;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }

}
