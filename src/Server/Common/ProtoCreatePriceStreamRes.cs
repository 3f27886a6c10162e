/*
 * Returns the id of a created price stream inside a protobuf-net message whose payload type falls
 * back to the creation reply tag. The id is required, so it is written even when zero. The
 * debugger shows the tag and the id through DebuggerDisplay. Logging happens only through the
 * explicit ILoggableProtoObject implementation and records just the id.
 */
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.Server.Common
{
    [ProtoContract]
    [DebuggerDisplay("PayloadType:{PayloadType};PriceStreamId:{PriceStreamId}")]
    public class ProtoCreatePriceStreamRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_PRICE_STREAM_CREATE_RES)]
        public ProtoCSPayloadType PayloadType
        {
            // Null in the backing field means unassigned, which yields this reply's own tag.
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_PRICE_STREAM_CREATE_RES;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;

        public void ResetPayloadType() => __pbn__PayloadType = null;

        [ProtoMember(2, Name = @"priceStreamId", IsRequired = true)]
        public long PriceStreamId { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder.Property(PriceStreamId, "PriceStreamId");
        }

        /// <summary>
        /// This is the numeric form of the same tag, for code that only knows the IHasPayloadType
        /// interface.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint) PayloadType;
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private global::Core.Protobuf.Server.Common.ProtoCSPayloadType? __pbn__PayloadType;

    }
}
