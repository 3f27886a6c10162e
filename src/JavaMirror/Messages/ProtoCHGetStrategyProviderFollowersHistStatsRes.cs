/*
 * Defines the response to the follower history statistics request: the payload type code and a
 * repeated list of statistic entries. The list is created empty with the object and exposed
 * read-only, so callers fill it by adding items rather than replacing it. During deserialization,
 * protobuf-net adds received entries to that same list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Core.Protobuf.Common;
using ProtoBuf;

namespace Core.Protobuf.JavaMirror.Messages
{
    [ProtoContract]
    [DebuggerDisplay("HistoricalStatistic:{HistoricalStatistic};PayloadType:{PayloadType}")]
    public class ProtoCHGetStrategyProviderFollowersHistStatsRes : IExtensible, ILoggableProtoObject, IHasPayloadType
    {
        [ProtoMember(1,
            Name = @"payloadType")]
        [DefaultValue(ProtoCHPayloadType.CH_GET_STRATEGY_PROVIDER_FOLLOWERS_HIST_STATS_RES)]
        public ProtoCHPayloadType PayloadType
        {
            get
            {
                if (__pbn__PayloadType == null) return ProtoCHPayloadType.CH_GET_STRATEGY_PROVIDER_FOLLOWERS_HIST_STATS_RES; else return __pbn__PayloadType.GetValueOrDefault();
            }

            set { __pbn__PayloadType = value; }
        }

        public bool ShouldSerializePayloadType() => __pbn__PayloadType != null;
        public void ResetPayloadType() => __pbn__PayloadType = null;

        /// <summary>
        /// Get-only and initialized here, so it is never null. An empty list writes no field-2
        /// entries at all, and a reader cannot tell it apart from a list that was never filled.
        /// </summary>
        [ProtoMember(2,
            Name = @"historicalStatistic")]
        public List<ProtoCHStrategyProviderFollowersHistStats> HistoricalStatistic { get; } = new List<ProtoCHStrategyProviderFollowersHistStats>();

        void ILoggableProtoObject.Log(IProtoLogBuilder builder)
        {
            // The whole list is passed to the builder with ListPropertyOptions.None.
            builder.ListProperty(HistoricalStatistic, "HistoricalStatistic", ListPropertyOptions.None);
        }

        /// <summary>
        /// Throws OverflowException if PayloadType is negative.
        /// </summary>
        uint IHasPayloadType.PayloadType => checked((uint) PayloadType);

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) =>
            Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private IExtension __pbn__extensionData;
        private ProtoCHPayloadType? __pbn__PayloadType;
    }
}
