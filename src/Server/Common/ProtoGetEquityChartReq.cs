/*
 * Request for equity chart data between two timestamps, with an optional IncludeCurrent flag,
 * serialized with protobuf-net. Both bounds are required ulongs, written even when zero. The flag
 * keeps a nullable backing field, so an explicit false and an unset flag stay distinct on the
 * wire. Log writes the two bounds through TimestampProperty and the flag together with its
 * presence.
 */
using System.ComponentModel;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    [global::System.Diagnostics.DebuggerDisplay("FromTimestamp:{FromTimestamp};IncludeCurrent:{IncludeCurrent};PayloadType:{PayloadType};ToTimestamp:{ToTimestamp}")]
    [global::ProtoBuf.ProtoContract()]
    public class ProtoGetEquityChartReq : global::ProtoBuf.IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"payloadType")]
        [global::System.ComponentModel.DefaultValue(ProtoCSPayloadType.PROTO_GET_EQUITY_CHART_REQ)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_GET_EQUITY_CHART_REQ;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;
        private ProtoCSPayloadType? __pbn__PayloadType;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"fromTimestamp")]
        public ulong FromTimestamp { get; set; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"toTimestamp")]
        public ulong ToTimestamp { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"includeCurrent")]
        public bool IncludeCurrent
        {
            // Reads false when unset; ShouldSerializeIncludeCurrent is the only way to see whether
            // false was sent or simply left out.
            get => __pbn__IncludeCurrent ?? default;
            set => __pbn__IncludeCurrent = value;
        }
        public bool ShouldSerializeIncludeCurrent() => __pbn__IncludeCurrent != null;
        public void ResetIncludeCurrent() => __pbn__IncludeCurrent = null;
        private bool? __pbn__IncludeCurrent;

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            builder
                .TimestampProperty(FromTimestamp, nameof(FromTimestamp))
                .Property(IncludeCurrent, ShouldSerializeIncludeCurrent(), nameof(IncludeCurrent))
                .TimestampProperty(ToTimestamp, nameof(ToTimestamp));
        }

        /// <summary>
        /// The checked cast throws OverflowException instead of wrapping when the enum value falls
        /// outside the uint range.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);
    }
}
