/*
 * Defines the protobuf-net contract for a request that names a strategy provider and a time range
 * given as two long timestamps. All three fields are required, so each is written on every
 * serialization. The payload type still uses the nullable fallback pattern. When logged, the id
 * goes through Property and the two bounds go through TimestampProperty.
 */
#pragma warning disable CA1101 // disable proto warning
#pragma warning disable CA1707 // disable proto warning

using Core.Protobuf.Common;
using ProtoBuf;
using System.ComponentModel;

namespace Core.Protobuf.JavaMirror.Messages
{
    [global::ProtoBuf.ProtoContract()]
    public class ProtoJMGetFollowersChartReq : global::ProtoBuf.IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        /// <summary>
        /// Preserves undeclared wire fields across a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType"), DefaultValue(ProtoCHPayloadType.JM_GET_FOLLOWERS_CHART_REQ)]
        public ProtoCHPayloadType PayloadType
        {
            // Unset yields JM_GET_FOLLOWERS_CHART_REQ, in step with the DefaultValue attribute.
            get => __pbn__PayloadType ?? ProtoCHPayloadType.JM_GET_FOLLOWERS_CHART_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCHPayloadType? __pbn__PayloadType;

        /// <summary>
        /// Required, so it is serialized even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"strategyProviderId", IsRequired = true)]
        public long StrategyProviderId { get; set; }
        /// <summary>
        /// FromTimestamp and ToTimestamp are required too, so a range bound of 0 is still sent
        /// explicitly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"fromTimestamp", IsRequired = true)]
        public long FromTimestamp { get; set; }
        [global::ProtoBuf.ProtoMember(4, Name = @"toTimestamp", IsRequired = true)]
        public long ToTimestamp { get; set; }
        /// <summary>
        /// Exposes PayloadType as a uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => (uint)PayloadType;

        public void Log(IProtoLogBuilder protoLogger)
        {
            // Separate calls rather than a chain; each writes to the same builder, and the order
            // here sets the order in the log.
            protoLogger.Property(StrategyProviderId, nameof(StrategyProviderId));
            // TimestampProperty rather than Property lets the builder treat these longs as
            // timestamps.
            protoLogger.TimestampProperty(FromTimestamp, nameof(FromTimestamp));
            protoLogger.TimestampProperty(ToTimestamp, nameof(ToTimestamp));
        }

    }
}
