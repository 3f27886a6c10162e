/*
 * Protobuf-net response that carries zero or more ProtoCalculateTradeStatistics entries in
 * repeated field 2. PayloadType defaults to PROTO_CALCULATE_TRADE_STATISTICS_RES and is written
 * only once assigned. Logging hands the list to ListProperty with
 * ListPropertyOptions.OnlyIfTestToolsEnabled, unlike the asset and order IP responses.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf;
using Core.Protobuf.Common;

namespace Core.Protobuf.Server.Common
{
    /// <summary>
    /// Trade statistics response.
    /// </summary>
    [ProtoContract()]
    public class ProtoCalculateTradeStatisticsRes : IExtensible, IHasPayloadType, ILoggableProtoObject
    {
        private IExtension __pbn__extensionData;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private ProtoCSPayloadType? __pbn__PayloadType;
        [ProtoMember(1, Name = @"payloadType")]
        [DefaultValue(ProtoCSPayloadType.PROTO_CALCULATE_TRADE_STATISTICS_RES)]
        public ProtoCSPayloadType PayloadType
        {
            get => __pbn__PayloadType ?? ProtoCSPayloadType.PROTO_CALCULATE_TRADE_STATISTICS_RES;
            set => __pbn__PayloadType = value;
        }
        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;


        /// <summary>
        /// The list is getter-only and never null. Deserialization appends entries to it rather
        /// than replacing it.
        /// </summary>
        [ProtoMember(2, Name = @"statistic")]
        public List<ProtoCalculateTradeStatistics> Statistic { get; } = new List<ProtoCalculateTradeStatistics>();

        /// <summary>
        /// The checked cast throws OverflowException for an enum value that does not fit in uint.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint)PayloadType);

        public void Log(IProtoLogBuilder protoLogger) =>
            protoLogger.ListProperty(Statistic, "Statistic", ListPropertyOptions.OnlyIfTestToolsEnabled);
    }
}
