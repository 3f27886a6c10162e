/*
 * Event message carrying a full blotter filter with the UTC time it was last updated. Tag 1 holds
 * the payload type as an optional field whose getter falls back to this message's own enum value,
 * so a fresh instance reports the right type without writing tag 1. Logging covers the filter and
 * the timestamp only.
 */
using ProtoBuf;
using System.ComponentModel;
using Core.Protobuf.Common;
using System.Diagnostics;

namespace Core.Protobuf.Blotter
{
    [DebuggerDisplay("Filter:{Filter};PayloadType:{PayloadType};UtcLastUpdateTimestamp:{UtcLastUpdateTimestamp}")]
    [ProtoContract]
    public class ProtoBlotterFilterUpdateEvent : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Null means tag 1 was never set or read; ShouldSerializePayloadType checks this so
        /// protobuf-net skips the tag on write.
        /// </summary>
        private ProtoBlotterPayloadType? __pbn__PayloadType;

        [ProtoMember(1, IsRequired = false, Name = "payloadType")]
        [DefaultValue(ProtoBlotterPayloadType.PROTO_BLOTTER_FILTER_UPDATE_EVENT)]
        public ProtoBlotterPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoBlotterPayloadType.PROTO_BLOTTER_FILTER_UPDATE_EVENT;
            set => __pbn__PayloadType = value;
        }

        public bool ShouldSerializePayloadType()
            => __pbn__PayloadType != null;

        public void ResetPayloadType()
            => __pbn__PayloadType = null;

        /// <summary>
        /// Required on the wire, but nothing in this class assigns it, so the sender must set
        /// Filter before serializing.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "filter")]
        public ProtoBlotterFilter Filter { get; set; }

        /// <summary>
        /// Logged through TimestampProperty rather than Property, so the builder is told this long
        /// is a time value.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = "utcLastUpdateTimestamp")]
        public long UtcLastUpdateTimestamp { get; set; }

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
            => builder.Property(Filter, "Filter").TimestampProperty(UtcLastUpdateTimestamp, "UtcLastUpdateTimestamp");

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// The checked cast throws OverflowException for a negative enum value instead of wrapping
        /// it to a large unsigned number.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
